/*
 * Integration tests that run the unified host in memory with WebApplicationFactory<Program> and
 * drive it over HTTP. They use the JSON API, the scan, record and modal Razor pages, the main menu
 * and static files. All tests in the class share one host and one SQLite file. Each test keeps its
 * data apart through a random code used in client codes, names and QR ids.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Xunit;

namespace Zalvotia.Ics.EquipmentEE.Tests;

public class EquipmentEEHost : WebApplicationFactory<Program>
{
    /// <summary>
    /// Each host gets a new empty temp file as its SQLite database, which the application module
    /// fills with the schema at startup.
    /// </summary>
    protected override void ConfigureWebHost(IWebHostBuilder builder) =>
        builder.UseSetting("ConnectionStrings:Default", $"Data Source={Path.GetTempFileName()}");
}

public class EquipmentEETests(EquipmentEEHost host) : IClassFixture<EquipmentEEHost>
{
    private const string Api = "/api/ics/equipment-ee/";
    private readonly HttpClient _client = host.CreateClient();
    /// <summary>
    /// xUnit creates a class instance per test, so each test gets its own code and finds only its
    /// own rows in the shared database.
    /// </summary>
    private readonly string _code = Guid.NewGuid().ToString("N");

    private async Task<JsonElement> GetJsonAsync(string url) => JsonDocument.Parse(await _client.GetStringAsync(Api + url)).RootElement;

    private async Task<int> CountAsync(string url) => (await GetJsonAsync(url)).GetProperty("totalCount").GetInt32();

    private async Task<HttpStatusCode> PostModalAsync(string page, Dictionary<string, string> form)
    {
        // Fetches the page first to copy its antiforgery token into the form. The factory's client
        // keeps the matching cookie, so the POST passes antiforgery validation.
        form["__RequestVerificationToken"] = Regex.Match(await _client.GetStringAsync(page), "Token\" type=\"hidden\" value=\"([^\"]+)").Groups[1].Value;
        return (await _client.PostAsync(page, new FormUrlEncodedContent(form))).StatusCode;
    }

    private async Task<string> CreateClientAsync() => (await (await _client.PostAsJsonAsync(Api + "clients/client",
        new { name = "Gate " + _code, code = _code, direction = "Out" })).Content.ReadFromJsonAsync<JsonElement>()).GetProperty("id").GetString();

    private string QrUrl(string name) => $"http://qr.test/e?id={_code}&name={name}&type=Tool&operation=Check";

    private Task<HttpResponseMessage> ScanAsync(string deviceNo, string name) =>
        _client.GetAsync($"/EquipmentEE/App/Info?deviceNo={deviceNo}&qrurl={Uri.EscapeDataString(QrUrl(name))}");

    [Theory]
    [InlineData("EquipmentEE.EquipmentEERecord,EquipmentEE.EquipmentEEClientGroup,EquipmentEE.EquipmentEEClient", "Records,Client groups,Clients")]
    [InlineData("EquipmentEE.EquipmentEEClient", "Clients")]
    [InlineData("", "")]
    public async Task Main_menu_shows_the_granted_links(string granted, string links)
    {
        var names = granted.Split(',');
        // Sets exactly three Permissions:Granted entries, filling missing ones with "". One name
        // gives that name plus two empty entries, and "" (split into one empty item) gives three
        // empty entries.
        using var factory = host.WithWebHostBuilder(b => Enumerable.Range(0, 3).ToList().ForEach(i => b.UseSetting($"Permissions:Granted:{i}", names.ElementAtOrDefault(i) ?? "")));
        var nav = Regex.Match(await factory.CreateClient().GetStringAsync("/"), "<nav>.*</nav>", RegexOptions.Singleline).Value;
        // Link texts are compared in page order, so each case also fixes the menu's order.
        Assert.Equal(links, string.Join(",", Regex.Matches(nav, "<a href=\"/EquipmentEE[^\"]*\">([^<]+)</a>").Select(m => m.Groups[1].Value)));
        // The group title must appear exactly when at least one link does.
        Assert.Equal(links != "", nav.Contains("Equipment entry/exit"));
    }

    [Fact]
    public async Task Creates_and_edits_a_group_and_a_client_through_the_modal_pages()
    {
        const string Pages = "/EquipmentEE/Clients/EquipmentEEClient";
        Assert.Equal(HttpStatusCode.NoContent, await PostModalAsync(Pages + "Group/CreateModal", new() { ["ViewModel.Name"] = "G" + _code }));
        var groupId = (await GetJsonAsync("clients/group?filter=" + _code)).GetProperty("items")[0].GetProperty("id").GetString();
        await PostModalAsync(Pages + "Group/EditModal?id=" + groupId, new() { ["Id"] = groupId, ["ViewModel.Name"] = "H" + _code });
        Assert.Equal("H" + _code, (await GetJsonAsync("clients/group/" + groupId)).GetProperty("name").GetString());

        await PostModalAsync(Pages + "/CreateModal", new() { ["ViewModel.Code"] = _code, ["ViewModel.Direction"] = "Out", ["ViewModel.GroupId"] = groupId });
        var clientId = (await GetJsonAsync("clients/client?code=" + _code)).GetProperty("items")[0].GetProperty("id").GetString();
        // The edit page must render the client's group as the selected option of its group select.
        Assert.Contains($"<option value=\"{groupId}\" selected>", await _client.GetStringAsync(Pages + "/EditModal?id=" + clientId));
        Assert.Equal(HttpStatusCode.NoContent, await PostModalAsync(Pages + "/EditModal?id=" + clientId,
            new() { ["Id"] = clientId, ["ViewModel.Name"] = "Edited", ["ViewModel.Direction"] = "In", ["ViewModel.GroupId"] = groupId }));
        var client = await GetJsonAsync("clients/client/" + clientId);
        // Direction reads back as "In", not 0, because the enum serializes as its name.
        Assert.Equal(("Edited", "In", groupId), (client.GetProperty("name").GetString(), client.GetProperty("direction").GetString(), client.GetProperty("groupId").GetString()));
    }

    [Fact]
    public async Task List_filters_match_parts_of_names_and_codes_and_the_exact_direction()
    {
        await CreateClientAsync();
        // _code[2..9] is seven characters from inside the code. With the partial name "Gate" and
        // the exact direction, it must match this one client.
        Assert.Equal(1, await CountAsync($"clients/client?code={_code[2..9]}&name=Gate&direction=Out"));
        // The same code with the other direction matches nothing.
        Assert.Equal(0, await CountAsync($"clients/client?code={_code}&direction=In"));
    }

    [Fact]
    public async Task Scan_page_writes_a_record_and_adds_then_updates_the_equipment()
    {
        var clientId = await CreateClientAsync();
        var page = await (await ScanAsync(_code, "Drill")).Content.ReadAsStringAsync();
        Assert.Contains("Gate " + _code, page);
        Assert.Contains("value=\"Drill\"", page);
        await ScanAsync(_code, "Saw");

        var info = await GetJsonAsync("records/info?srcId=" + _code);
        // Two scans of one QR id leave a single info, renamed to the last scan's name.
        Assert.Equal((1, "Saw"), (info.GetProperty("totalCount").GetInt32(), info.GetProperty("items")[0].GetProperty("name").GetString()));
        var records = await GetJsonAsync("records/record?clientId=" + clientId);
        var newest = records.GetProperty("items")[0];
        // Records sort newest first, so item 0 is the Saw scan. Its direction comes from the
        // client, not the QR code.
        Assert.Equal((2, "Saw", "Out", QrUrl("Saw")), (records.GetProperty("totalCount").GetInt32(),
            newest.GetProperty("name").GetString(), newest.GetProperty("direction").GetString(), newest.GetProperty("qrUrl").GetString()));
    }

    [Fact]
    public async Task Scan_page_with_an_unknown_device_stores_nothing()
    {
        // The unknown device fails the client lookup before any info is added, so the page errors
        // and the info list stays empty.
        Assert.Equal(HttpStatusCode.InternalServerError, (await ScanAsync(_code, "Drill")).StatusCode);
        Assert.Equal(0, await CountAsync("records/info?srcId=" + _code));
    }

    [Fact]
    public async Task Records_page_default_range_lists_todays_record()
    {
        var clientId = await CreateClientAsync();
        await ScanAsync(_code, "Drill");
        var page = await _client.GetStringAsync("/EquipmentEE/Records/EquipmentEERecord");
        Assert.Contains(">From</label>", page);
        var dates = Regex.Matches(page, "type=\"date\" value=\"([^\"]+)\"").Select(m => m.Groups[1].Value).ToList();
        // The second date input is the range end, and it must default to today.
        Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), dates[1]);
        // Sending the shown dates back as the range finds the record just made, since the end day
        // counts in full.
        Assert.Equal(1, await CountAsync($"records/record?recordTimeStart={dates[0]}&recordTimeEnd={dates[1]}&clientId={clientId}"));
    }

    [Fact]
    public async Task Home_page_renders_the_record_widget_with_its_files()
    {
        var page = await _client.GetStringAsync("/");
        Assert.Contains("class=\"equipment-ee-record-widget\" style=\"height:18rem\"", page);
        // Each widget file must be referenced by the page and also served by the host.
        foreach (var file in new[] { "index.js", "index.css" }.Select(f => "/Components/EquipmentEE/EquipmentEERecordWidget/" + f))
        {
            Assert.Contains(file, page);
            Assert.Equal(HttpStatusCode.OK, (await _client.GetAsync(file)).StatusCode);
        }
    }
}
