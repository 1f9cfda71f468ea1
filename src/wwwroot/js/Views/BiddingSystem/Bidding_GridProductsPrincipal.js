// The offered products: a row opens the award of its product; its detail lists its offers, and while it is open
// the row's quantity can be changed; the mass windows apply an Excel file to the bidding.
function biddingIdentifier() {
    return $("#Identifier").val();
}

function open4Award(e) {
    e.preventDefault();
    var item = this.dataItem($(e.currentTarget).closest("tr"));
    var win = $("#winProduct").data("kendoWindow");
    // The award page loads into this page, not a frame, so that its script and the grids here work together;
    // closing the window ends the user's hold on the product.
    win.setOptions({ iframe: false });
    win.refresh({ url: "/BiddingSystem/AwardProduct?BiddingID=" + item.Bidding.BiddingID + "&ProductID=" + item.Product.ProductID });
    win.one("close", function () { $.post("/BiddingSystem/ReleaseAward/" + item.BiddingProductID); });
    win.center().open();
}

// Only the expanded product can change its quantity.
function detailExpand(e) {
    this.tbody.find("button[id^='eachButton-']").prop("disabled", true);
    var item = this.dataItem(e.masterRow);
    $("#eachButton-" + item.BiddingProductID).prop("disabled", false);
}

function editQuantityProduct(button) {
    var id = button.id.replace("eachButton-", "");
    var quantity = prompt("Nueva cantidad:");
    if (quantity === null) return;
    $.post("/BiddingSystem/UpdateQuantityProduct/" + id, { quantity: quantity })
        .done(function () { $("#gridprincipalproducts").data("kendoGrid").dataSource.read(); })
        .fail(failure("No se pudo cambiar la cantidad."));
}

function openMassive(name, kind) {
    var win = $("#" + name).data("kendoWindow");
    win.setOptions({ iframe: false });
    win.refresh({ url: "/BiddingSystem/Massive/" + biddingIdentifier() + "?kind=" + kind });
    win.center().open();
}

// After a mass file is applied, the products and the conflicts read again.
function onMassiveApplied() {
    $("#gridprincipalproducts").data("kendoGrid").dataSource.read();
    $("#gridexcel").each(function () { $(this).data("kendoGrid").dataSource.read(); });
}

// Once the tab's widgets are built: the windows start closed and the buttons open them.
$(function () {
    setTimeout(function () {
        $.each(["winProduct", "winHab", "WinAwardMassive", "WinProductQualityMassive", "WinRehabilitateMassive"], function (i, name) {
            var win = $("#" + name).data("kendoWindow");
            if (win) win.close();
        });
        $("#btnopenmassive").on("click", function () { openMassive("WinAwardMassive", "Award"); });
        $("#btnopenquality").on("click", function () { openMassive("WinProductQualityMassive", "Quality"); });
        $("#btnopenrehab").on("click", function () { openMassive("WinRehabilitateMassive", "Rehabilitate"); });
    });
});
