// The orders' list: the orders of the status chosen, and a row's button that opens the order.
function loadStage() {
    $("#orders").load("/PurchaseOrderSystem/GridPurchaseOrder?idStage=" + $("#stage").val());
}

function showDetails(e) {
    e.preventDefault();
    location.href = "/PurchaseOrderSystem/Index/" + this.dataItem($(e.currentTarget).closest("tr")).PurchaseOrderID;
}

$(loadStage);
