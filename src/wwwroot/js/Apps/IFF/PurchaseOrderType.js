// The purchase order type form (PurchaseOrderTypeGet): add while the id is empty, update once a row
// is loaded for edit; cancel empties the form. The grid reads again after a save.
$(function () {
    $("#btnadd").on("click", function () { catalogSave(this, "Add"); });
    $("#btnupdate").on("click", function () { catalogSave(this, "Update"); });
    $("#btncancel").on("click", function (e) {
        e.preventDefault();
        catalogCancel(this);
    });
});
