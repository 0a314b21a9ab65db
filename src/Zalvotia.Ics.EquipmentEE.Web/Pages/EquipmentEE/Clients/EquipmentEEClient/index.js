const modal = page => abp.modal('/EquipmentEE/Clients/EquipmentEEClient/' + page, reload);
const reload = abp.list(document.querySelector('table'), '/api/ics/equipment-ee/clients/client',
    ['name', 'code', client => l['EquipmentEEDirection.' + client.direction], 'remark',
        client => abp.button(l.Edit, () => modal('EditModal?id=' + client.id))], document.getElementById('filter'));
document.getElementById('new').onclick = () => modal('CreateModal');
