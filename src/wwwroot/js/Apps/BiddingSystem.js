// The biddings' list: a row's button opens the bidding page.
function showDetails(e) {
    e.preventDefault();
    location.href = "/BiddingSystem/Index/" + this.dataItem($(e.currentTarget).closest("tr")).BiddingID;
}
