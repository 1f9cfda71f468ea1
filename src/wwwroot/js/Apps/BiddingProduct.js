// The products of a bidding: adding one from the list of products not in it yet.
function AddProduct(e) {
    e.preventDefault();
    var grid = this, item = grid.dataItem($(e.currentTarget).closest("tr"));
    $.post("/BiddingSystem/AddBiddingProduct", {
        BiddingID: item.BiddingID,
        ProductID: item.Product.ProductID,
        BiddingProductQuantity: item.BiddingProductQuantity,
        BiddingProductDeliveryDate: item.BiddingProductDeliveryDate ? kendo.toString(item.BiddingProductDeliveryDate, "s") : "",
        BiddingProductComment: item.BiddingProductComment || "",
        ManufacturerID: item.ManufacturerID || "",
        ManufacturerRequired: item.ManufacturerRequired
    }).done(function () {
        grid.dataSource.read();
        $("#gridoffernot").each(function () { $(this).data("kendoGrid").dataSource.read(); });
    }).fail(failure("No se pudo agregar el producto."));
}
