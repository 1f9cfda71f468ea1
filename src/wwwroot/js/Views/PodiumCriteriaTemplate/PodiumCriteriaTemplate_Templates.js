// The criteria of a template: edit loads the row into the form above the grid; delete removes it.
function open4EditTemplatePodiumCriteriaTemplate(e) {
    catalogEdit(this, e, "#criteria-form");
}

var DeleteTemplatePodiumCriteriaTemplate = Delete;
