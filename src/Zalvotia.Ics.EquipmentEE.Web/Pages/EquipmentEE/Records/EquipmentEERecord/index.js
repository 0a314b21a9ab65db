abp.list(document.querySelector('table'), '/api/ics/equipment-ee/records/record',
    [record => new Date(record.recordTime).toLocaleString(), 'name', 'type', 'operation',
        record => l['EquipmentEEDirection.' + record.direction], 'qrUrl'], document.getElementById('filter'));
