// The suppliers tab: the invited suppliers' grid loads below the list, and the button invites.
$(function () {
    setTimeout(function () {
        $("#gridforsupplier").load("/BiddingSystem/GridSupplier/" + $("#BiddingID").val());
        $("#btnAddSupplierForm").on("click", inviteSupplier);
    });
});
