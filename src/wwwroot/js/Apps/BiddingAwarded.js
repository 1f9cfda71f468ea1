// The award of a product: the offers' grid loads below the form; a change of the suggested (lowest price)
// supplier asks for its reason; the award button stores options 1 to 3 and ends the user's hold on the product.
function awardField(name) {
    return $("#ProductAwardForm [name='" + name + "']").last().val();
}

// The first supplier in the option lists has the lowest price: it is the suggested one.
function awardChanged() {
    var list = $("#SupplierIDOption1");
    return list.val() && list.val() !== list.find("option").eq(1).val();
}

function showChangeReason() {
    $("#change_div").toggle(!!awardChanged());
}

// "Habilitar Producto": the product's options are cleared so that it can be awarded again.
function habpro(e) {
    e.preventDefault();
    if (!confirm("¿Desea habilitar el producto para una nueva adjudicación?")) return;
    $.post("/BiddingSystem/EnableProduct/" + $("#BiddingProductID").val()).done(function () {
        $("#GridOffer").data("kendoGrid").dataSource.read();
        $("#gridprincipalproducts").each(function () { $(this).data("kendoGrid").dataSource.read(); });
    });
}

// Once the page's widgets are built.
$(function () {
    setTimeout(function () {
        var bidding = $("#BiddingID").val(), product = $("#Domain_BiddingProduct_Product_ProductID").val();
        $("#gridoffer").load("/BiddingSystem/GridOffer?BiddingID=" + bidding + "&ProductID=" + product);
        $("#SupplierIDOption1").on("change", showChangeReason);
        showChangeReason();
        $("#btnAward").on("click", function () {
            $.post("/BiddingSystem/SaveAward", {
                BiddingID: bidding,
                ProductID: product,
                SupplierIDOption1: $("#SupplierIDOption1").val(),
                SupplierIDOption2: $("#SupplierIDOption2").val(),
                SupplierIDOption3: $("#SupplierIDOption3").val(),
                AwardChangeReasonID: awardChanged() ? $("#AwardChangeReasonID").val() : "",
                AwardChangeComment: awardChanged() ? $("#Domain_AwardChangeComment").val() : ""
            }).done(function () {
                var win = $("#winProduct").data("kendoWindow");
                if (win) win.close();
                $("#gridprincipalproducts").each(function () { $(this).data("kendoGrid").dataSource.read(); });
            }).fail(failure("No se pudo adjudicar."));
        });
    });
});
