// Stand-ins for ABP's object mapping over AutoMapper; not ABP's code.
using System.Reflection;
using AutoMapper;
using AutoMapper.Internal;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp.Modularity;
using Volo.Abp.ObjectMapping;

namespace Volo.Abp.ObjectMapping
{
    public interface IObjectMapper
    {
        TDestination Map<TSource, TDestination>(TSource source);
        TDestination Map<TSource, TDestination>(TSource source, TDestination destination);
    }

    public interface IObjectMapper<TContext> : IObjectMapper { }
}

namespace Volo.Abp.AutoMapper
{
    public class AbpAutoMapperOptions
    {
        public List<(Assembly Assembly, bool Validate)> Maps { get; } = new();

        public void AddMaps<TModule>(bool validate = false) => Maps.Add((typeof(TModule).Assembly, validate));
    }

    public class AutoMapperObjectMapper<TContext>(IMapper mapper) : IObjectMapper<TContext>
    {
        public TDestination Map<TSource, TDestination>(TSource source) => mapper.Map<TSource, TDestination>(source);
        public TDestination Map<TSource, TDestination>(TSource source, TDestination destination) => mapper.Map(source, destination);
    }

    public static class AbpAutoMapperServiceCollectionExtensions
    {
        public static void AddAutoMapperObjectMapper<TContext>(this IServiceCollection services) =>
            services.AddTransient<IObjectMapper<TContext>, AutoMapperObjectMapper<TContext>>();
    }

    // One mapper over the profiles of the assemblies added; those added with validation are checked at start.
    public class AbpAutoMapperModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            context.Services.AddSingleton(provider => new MapperConfiguration(config =>
                provider.GetRequiredService<IOptions<AbpAutoMapperOptions>>().Value.Maps.ForEach(m => config.AddMaps(m.Assembly))));
            context.Services.AddSingleton(provider => provider.GetRequiredService<MapperConfiguration>().CreateMapper());
            context.Services.AddTransient<IObjectMapper, AutoMapperObjectMapper<AbpAutoMapperModule>>();
        }

        public override void OnApplicationInitialization(ApplicationInitializationContext context)
        {
            var configuration = context.ServiceProvider.GetRequiredService<MapperConfiguration>();
            var maps = context.ServiceProvider.GetRequiredService<IOptions<AbpAutoMapperOptions>>().Value.Maps;
            foreach (var profile in maps.Where(m => m.Validate).SelectMany(m => m.Assembly.GetTypes()).Where(t => t.IsSubclassOf(typeof(Profile))))
            {
                configuration.Internal().AssertConfigurationIsValid(profile.FullName);
            }
        }
    }
}
