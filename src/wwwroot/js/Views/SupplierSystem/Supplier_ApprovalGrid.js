// Suppliers waiting for the company's approval: the clicked one opens in the window, whose button approves it.
function showDetails(e) {
    e.preventDefault();
    var item = this.dataItem($(e.currentTarget).closest("tr"));
    var win = $("#winapproval").data("kendoWindow");
    win.refresh({ url: "/SupplierSystem/SupplierApprove/" + item.SupplierID });
    win.center().open();
}

// Approves the supplier shown in the window; it then leaves the list of pending suppliers.
function approveSupplier(id) {
    $.post("/SupplierSystem/SupplierApprove/" + id).done(function () {
        $("#winapproval").data("kendoWindow").close();
        $("#GridSupplierPending").data("kendoGrid").dataSource.read();
    });
}
