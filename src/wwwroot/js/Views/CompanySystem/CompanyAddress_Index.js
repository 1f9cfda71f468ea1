// The company's addresses: the window holds the address form, new or loaded with the clicked row.
function openAddressWindow(id) {
    var win = $("#winAddress").data("kendoWindow");
    win.refresh({ url: "/CompanyAddress/Form" + (id ? "/" + id : "") });
    win.center().open();
}

function open4EditAddressData(e) {
    e.preventDefault();
    openAddressWindow(this.dataItem($(e.currentTarget).closest("tr")).CompanyAddressID);
}

function deleteAddressData(e) {
    e.preventDefault();
    var grid = this, item = grid.dataItem($(e.currentTarget).closest("tr"));
    if (!confirm("¿Desea eliminar la dirección?")) return;
    $.post("/CompanyAddress/Delete", { CompanyAddressID: item.CompanyAddressID }).done(function (result) {
        if (result.Errors) grid_error("gridCompanyAddress")({ errors: result.Errors });
        grid.dataSource.read();
    });
}

// Once the page's widgets are built (their ready handlers come after this script's): the window starts
// closed and opens from the new-address button.
$(function () { setTimeout(initAddressPage); });

function initAddressPage() {
    var win = $("#winAddress").attr({ "data-url": "/CompanyAddress/Form", "data-grid": "gridCompanyAddress" }).data("kendoWindow");
    // The form loads into the page itself, not a frame, so that its picker and its save run with the page's scripts.
    win.setOptions({ iframe: false });
    win.close();
    win.bind("refresh", function () { $("#winAddress").find("#btnadd, #btnupdate").on("click", function () { win.close(); }); });
    $("#btnNewAddress").on("click", function () { openAddressWindow(); });
}
