// The orders to confirm: a row's button shows the order in the window; the button confirms the orders
// chosen in the grid, which move to the next status.
function showDetails(e) {
    e.preventDefault();
    var item = this.dataItem($(e.currentTarget).closest("tr"));
    var win = $("#winPurchaseOrder").data("kendoWindow");
    win.title("Orden de Compra " + item.PurchaseOrderCode);
    win.refresh({ url: "/PurchaseOrderSystem/Index/" + item.PurchaseOrderID }).center().open();
}

// Once the page's widgets are built (their ready handlers come after this script's).
$(function () {
    setTimeout(function () {
        var win = $("#winPurchaseOrder").data("kendoWindow");
        if (win) win.close();
        $("#btncreatepurchaseorder").on("click", function () {
            var grid = $("#grid").data("kendoGrid"), ids = grid.selectedKeyNames();
            if (!ids.length) { alert("Seleccione al menos una orden de compra."); return; }
            $.post("/PurchaseOrderSystem/ConfirmPurchaseOrders", { ids: ids }).done(function (result) {
                alert(result.Confirmed + " orden(es) de compra confirmada(s).");
                grid.clearSelection();
                grid.dataSource.read();
            });
        });
    });
});
