// The detail of one offer (ProductDetail): tooltips for its figures.
$(function () {
    $("[data-toggle='tooltip']").tooltip();
});
