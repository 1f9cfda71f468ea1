// Invites the supplier chosen in the list to the bidding; the invited suppliers' grid reads again.
function inviteSupplier() {
    var list = $("#SupplierID");
    if (!list.val()) return;
    $.post("/BiddingSystem/AddBiddingSupplier/" + $("#BiddingID").val(), { SupplierID: list.val() }).done(function () {
        list.find("option:selected").remove();
        var grid = $("#gridsupplier").data("kendoGrid");
        if (grid) grid.dataSource.read();
    });
}
