// Stand-in for ABP's client-side helpers: abp.list fills a paged table from an API, abp.modal opens a modal page in a dialog.
var abp = {
    button: (text, onclick) => Object.assign(document.createElement('button'), { type: 'button', textContent: text, onclick }),
    list(table, url, columns, form) {
        const size = 10, pager = document.createElement('p');
        let skip = 0;
        const move = (text, step, enabled) => Object.assign(abp.button(text, () => { skip += step; load(); }), { disabled: !enabled });
        const load = () => {
            const query = new URLSearchParams({ skipCount: skip, maxResultCount: size });
            if (form) new FormData(form).forEach((value, key) => value && query.append(key, value));
            fetch(url + '?' + query).then(r => r.json()).then(result => {
                table.tBodies[0].replaceChildren();
                for (const item of result.items) {
                    const row = table.tBodies[0].insertRow();
                    columns.forEach(column => row.insertCell().append(typeof column == 'function' ? column(item) : item[column] ?? ''));
                }
                pager.replaceChildren(move('<', -size, skip > 0), ` ${skip / size + 1} / ${Math.ceil(result.totalCount / size) || 1} `,
                    move('>', size, skip + size < result.totalCount));
            });
        };
        table.after(pager);
        if (form) form.onsubmit = e => { e.preventDefault(); skip = 0; load(); };
        load();
        return load;
    },
    modal(url, done) {
        const dialog = document.createElement('dialog');
        document.body.append(dialog);
        dialog.onclose = () => dialog.remove();
        fetch(url).then(r => r.text()).then(html => {
            dialog.innerHTML = html;
            dialog.querySelectorAll('script').forEach(script => script.replaceWith(Object.assign(document.createElement('script'), { src: script.src })));
            const form = dialog.querySelector('form');
            form.onsubmit = e => {
                e.preventDefault();
                fetch(form.action, { method: 'POST', body: new FormData(form) })
                    .then(r => r.ok ? (dialog.close(), done()) : alert(`${r.status} ${r.statusText}`));
            };
            dialog.showModal();
        });
    }
};
