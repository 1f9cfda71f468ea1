// The biddings' list: a row's button opens the bidding page.
function showDetails(e) {
    e.preventDefault();
    location.href = "/BiddingSystem/Index/" + this.dataItem($(e.currentTarget).closest("tr")).BiddingID;
}

// A bidding's customers, categories and suppliers.
var DeleteCustomer = Delete;
var DeleteCategory = Delete;
var DeleteSupplier = Delete;

// Adds the customer, category or supplier chosen in the list ("Customer", "Category" or "Supplier") to the bidding.
function addToBidding(kind) {
    var list = $("#add" + kind), data = {};
    if (!list.val()) return;
    data[kind + "ID"] = list.val();
    $.post("/BiddingSystem/AddBidding" + kind + "/" + $("#Domain_BiddingID").val(), data).done(function () {
        list.find("option:selected").remove();
        $({ Customer: "#gridbiddingcustomer", Category: "#gridcategoryedit, #gridcategory", Supplier: "#gridsupplierBC" }[kind]).each(function () {
            $(this).data("kendoGrid").dataSource.read();
        });
    });
}

function onDataBoundCustomerGrid(e) {
    syncAddList("Customer", this.dataSource.data());
}

function onDataBoundCategoryGrid(e) {
    syncAddList("Category", this.dataSource.data());
}

// Keeps the tab's list to the rows that are not in the bidding yet.
function syncAddList(kind, rows) {
    var list = $("#add" + kind);
    $.each(rows, function (i, row) {
        list.find("option[value='" + row[kind][kind + "ID"] + "']").remove();
    });
}
