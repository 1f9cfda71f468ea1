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
    e.preventDefault();
    var form = $("#catalog-form");
    form.load(form.data("url") + "/" + this.dataItem($(e.currentTarget).closest("tr")).id);
}

// The catalogue form's buttons: add (empty id) or update, then the grid reads again; cancel empties the form.
function catalogSave(action) {
    var form = $("#catalog-form");
    $.post(form.data("url").replace(/Form$/, action), form.find("form").serialize())
        .done(function () {
            catalogCancel();
            $("[data-role=grid]").first().data("kendoGrid").dataSource.read();
        })
        .fail(function (xhr) {
            var messages = [];
            $.each(xhr.responseJSON || {}, function (key, value) { messages = messages.concat(value); });
            alert(messages.join("\n") || "No se pudo guardar.");
        });
}

function catalogCancel() {
    var form = $("#catalog-form");
    form.load(form.data("url"));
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
