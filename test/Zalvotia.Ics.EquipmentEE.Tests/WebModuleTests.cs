using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Xunit;
using Zalvotia.Ics.EquipmentEE.Clients.Dtos;
using Zalvotia.Ics.EquipmentEE.Enums;
using Zalvotia.Ics.EquipmentEE.Web;
using Zalvotia.Ics.EquipmentEE.Web.Pages.EquipmentEE.Clients.EquipmentEEClient.ViewModels;

namespace Zalvotia.Ics.EquipmentEE.Tests;

public class WebModuleTests
{
    [Fact]
    public void Starts_the_web_module_and_maps_through_its_validated_profile()
    {
        var services = new ServiceCollection();
        services.AddSingleton<IConfiguration>(new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string> { ["Abp:Telemetry:IsEnabled"] = "false" }).Build());
        var application = services.AddApplication<EquipmentEEWebModule>();
        var provider = services.BuildServiceProvider();
        application.Initialize(provider);

        var groupId = Guid.NewGuid();
        var viewModel = provider.GetRequiredService<IObjectMapper<EquipmentEEWebModule>>().Map<EquipmentEEClientDto, CreateEditEquipmentEEClientViewModel>(
            new EquipmentEEClientDto { Name = "Gate 1", Code = "G1", Direction = EquipmentEEDirection.Out, GroupId = groupId, Remark = "east" });

        Assert.Equal(("Gate 1", "G1", EquipmentEEDirection.Out, groupId, "east"),
            (viewModel.Name, viewModel.Code, viewModel.Direction, viewModel.GroupId, viewModel.Remark));
    }
}
