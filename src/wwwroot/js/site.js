// Functions that many views name with one meaning.

// Called while a grid is built: returns the handler that shows the Errors of the named grid.
function grid_error(name) {
    return function (e) {
        if (!e.errors) return;
        var messages = [];
        $.each(e.errors, function (key, value) {
            messages = messages.concat(value.errors || value);
        });
        alert(messages.join("\n"));
        var grid = $("#" + name).data("kendoGrid");
        if (grid) grid.dataSource.read();
    };
}

// Asks, then removes the clicked row through the grid's data source, so that its Destroy transport posts.
function Delete(e) {
    e.preventDefault();
    var grid = this;
    if (!confirm("¿Desea eliminar el registro?")) return;
    grid.dataSource.remove(grid.dataItem($(e.currentTarget).closest("tr")));
    grid.dataSource.sync().then(function () { grid.dataSource.read(); });
}

// Loads the clicked row into the page's form.
function open4Edit(e) {
    catalogEdit(this, e, "#catalog-form");
}

// A form's container names the URL of the form (data-url), the query that starts a new record (data-init),
// the grid it feeds (data-grid, else the page's first grid) and the key of that grid's rows (data-key).
function catalogEdit(grid, e, container) {
    e.preventDefault();
    var form = $(container), item = grid.dataItem($(e.currentTarget).closest("tr"));
    form.load(form.data("url") + "/" + (form.data("key") ? item[form.data("key")] : item.id));
}

// The form's buttons: add (empty id) or update, then the grid reads again (a page without one, data-grid="none",
// is loaded again); cancel starts a new record.
function catalogSave(button, action) {
    var form = $(button).closest("[data-url]");
    $.post(form.data("url").replace(/Form$/, action), form.find("form").serialize())
        .done(function () {
            catalogCancel(button);
            var grid = form.data("grid") ? $("#" + form.data("grid")) : $("[data-role=grid]").first();
            if (grid.length) grid.data("kendoGrid").dataSource.read();
            else location.reload();
        })
        .fail(function (xhr) {
            var messages = [];
            $.each(xhr.responseJSON || {}, function (key, value) { messages = messages.concat(value); });
            alert(messages.join("\n") || "No se pudo guardar.");
        });
}

function catalogCancel(button) {
    var form = $(button).closest("[data-url]");
    form.load(form.data("url") + "?" + (form.data("init") || ""));
}

// The handler of a failed call: the server's Message, else the fallback given.
function failure(fallback) {
    return function (xhr) {
        alert((xhr.responseJSON && xhr.responseJSON.Message) || fallback || "No se pudo completar la operación.");
    };
}

// One ajax call: Proxy(method, url, data, contentType, success, error, dataType).
function Proxy(type, url, data, contentType, success, error, dataType) {
    return $.ajax({
        type: type,
        url: url,
        data: data,
        contentType: contentType || "application/x-www-form-urlencoded; charset=UTF-8",
        success: success,
        error: error,
        dataType: dataType
    });
}

// The read data of the cascading pickers (UICBGeob): the chosen country for the states, the chosen state for the cities.
function filterstates() {
    return { id: $("#Country").val() };
}

function filterCity() {
    return { id: $("#GeographicalState").val() };
}

// The error handler of an editable grid's data source: shows the Errors the server answered.
function error_handler(e) {
    var messages = [];
    $.each(e.errors || {}, function (key, value) {
        messages = messages.concat(value.errors || value);
    });
    if (messages.length) alert(messages.join("\n"));
}
