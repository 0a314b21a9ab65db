// Stand-ins for ABP's UI navigation, and for its permission checks and sign-in: a name is granted when the setting
// Permissions:Granted lists it. Not ABP's code.
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Volo.Abp.DependencyInjection;

namespace Volo.Abp.UI.Navigation;

public class AbpNavigationOptions
{
    public List<IMenuContributor> MenuContributors { get; } = new();
}

public interface IMenuContributor
{
    Task ConfigureMenuAsync(MenuConfigurationContext context);
}

public static class StandardMenus
{
    public const string Main = "Main";
}

public class ApplicationMenuItem(string name, string displayName, string url = null)
{
    public string Name => name;
    public string DisplayName => displayName;
    public string Url => url;
    public List<ApplicationMenuItem> Items { get; } = new();

    /// <summary>
    /// Returns nothing in this stub, while ABP's AddItem returns the item it was called on, for
    /// chaining.
    /// </summary>
    public void AddItem(ApplicationMenuItem item) => Items.Add(item);
}

public class ApplicationMenu(string name) : ApplicationMenuItem(name, name);

public class MenuConfigurationContext(ApplicationMenu menu, IServiceProvider services)
{
    public ApplicationMenu Menu => menu;

    public IStringLocalizer GetLocalizer<TResource>() => services.GetRequiredService<IStringLocalizer<TResource>>();

    public Task<bool> IsGrantedAsync(string name) => Task.FromResult(services.GetRequiredService<IConfiguration>()
        .GetSection("Permissions:Granted").GetChildren().Any(c => c.Value == name));
}

public interface IMenuManager
{
    Task<ApplicationMenu> GetAsync(string name);
}

public class MenuManager(IOptions<AbpNavigationOptions> options, IServiceProvider services) : IMenuManager, ITransientDependency
{
    public async Task<ApplicationMenu> GetAsync(string name)
    {
        var context = new MenuConfigurationContext(new ApplicationMenu(name), services);
        foreach (var contributor in options.Value.MenuContributors) await contributor.ConfigureMenuAsync(context);
        return context.Menu;
    }
}
