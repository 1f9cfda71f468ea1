// The bidding page: a new bidding has no tabs to load until it is saved.
$(function () {
    if ($("#Domain_BiddingID").val() === "00000000-0000-0000-0000-000000000000") $("#tabstrip").hide();
});
