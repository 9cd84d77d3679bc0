var abp = abp || {};

// ABP's notifications and messages, shown through Element UI.
abp.notify = abp.notify || {};
abp.message = abp.message || {};

['success', 'info', 'warn', 'error'].forEach(function (type) {
    var elementType = type === 'warn' ? 'warning' : type;
    abp.notify[type] = function (message, title) {
        ELEMENT.Notification({ type: elementType, message: message, title: title });
    };
    abp.message[type] = function (message, title) {
        return ELEMENT.MessageBox.alert(message, title, { type: elementType });
    };
});

abp.message.confirm = function (message, title, callback) {
    return ELEMENT.MessageBox.confirm(message, title, { type: 'warning' })
        .then(function () { return true; }, function () { return false; })
        .then(function (confirmed) {
            callback && callback(confirmed);
            return confirmed;
        });
};
