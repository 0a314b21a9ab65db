abp.list(document.querySelector('table'), '/api/ics/equipment-ee/records/info', ['srcId', 'name', 'type', 'operation'],
    document.getElementById('filter'));
