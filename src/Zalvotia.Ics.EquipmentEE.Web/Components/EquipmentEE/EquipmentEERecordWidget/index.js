abp.list(document.querySelector('.equipment-ee-record-widget table'), '/api/ics/equipment-ee/records/record',
    [record => new Date(record.recordTime).toLocaleString(), 'name', 'type', record => l['EquipmentEEDirection.' + record.direction]]);
