// A customer's page: each grid's edit loads the row into the form above the grid; delete removes the row.
function open4EditAddress(e) {
    catalogEdit(this, e, "#address-form");
}

function open4EditContact(e) {
    catalogEdit(this, e, "#contact-form");
}

var DeleteAddress = Delete;
var DeleteContact = Delete;
