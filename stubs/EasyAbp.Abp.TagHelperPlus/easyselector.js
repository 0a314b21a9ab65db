// Stand-in for the EasySelector script of EasyAbp.Abp.TagHelperPlus: a search box before each picker fills it from the list URL.
document.querySelectorAll('select[data-easy-selector]:not([data-ready])').forEach(select => {
    const settings = JSON.parse(select.dataset.easySelector), search = document.createElement('input');
    const option = item => new Option(item[settings.textPropertyName], item[settings.keyPropertyName]);
    select.dataset.ready = true;
    search.type = 'search';
    select.before(search);
    if (select.value) fetch(settings.singleUrl.replace('{id}', select.value)).then(r => r.json())
        .then(item => select.selectedOptions[0].text = item[settings.textPropertyName]);
    search.oninput = () => fetch(`${settings.listUrl}?${settings.filterParamName}=${encodeURIComponent(search.value)}&maxResultCount=${settings.maxResultCount}`)
        .then(r => r.json()).then(list => {
            const items = list[settings.itemsPropertyName];
            select.replaceChildren(new Option('', ''), ...items.map(option));
            select.selectedIndex = items.length ? 1 : 0;
        });
});
