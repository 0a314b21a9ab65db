const modal = page => abp.modal('/EquipmentEE/Clients/EquipmentEEClientGroup/' + page, reload);
const reload = abp.list(document.querySelector('table'), '/api/ics/equipment-ee/clients/group',
    ['name', 'remark', group => abp.button(l.Edit, () => modal('EditModal?id=' + group.id))], document.getElementById('filter'));
document.getElementById('new').onclick = () => modal('CreateModal');
