// A purchase order's page: a line's reject button asks for the date and the justification, then the
// lines and the rejected lines are read again.
function DeleteProducts(e) {
    e.preventDefault();
    var item = this.dataItem($(e.currentTarget).closest("tr"));
    $("#RejectForm")[0].reset();
    $("#RejectForm [name=PurchaseOrderProductID]").val(item.PurchaseOrderProductID);
    $("#winreject").data("kendoWindow").center().open();
}

$(function () {
    $("#winreject").kendoWindow({ title: "Rechazar producto", width: 500, modal: true, visible: false });
    $("#btnreject").on("click", function () {
        $.post("/PurchaseOrderSystem/RejectProduct", $("#RejectForm").serialize()).done(function () {
            $("#winreject").data("kendoWindow").close();
            $("#gridproductspurchase, #gridrejectedproducts").each(function () { $(this).data("kendoGrid").dataSource.read(); });
        }).fail(failure("No se pudo rechazar el producto."));
    });
});
