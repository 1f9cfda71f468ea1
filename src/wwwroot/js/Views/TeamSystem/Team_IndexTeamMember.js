// A team's members: the grid loads into #panelGrid; the window holds the member form, new or loaded with
// the clicked row, and a save there reads the grid again.
function openMemberWindow(id) {
    var win = $("#winTeamMember").data("kendoWindow");
    win.title(id ? "Editar Miembro" : "Nuevo Miembro");
    win.refresh({ url: "/TeamMember/Form" + (id ? "/" + id : "?TeamID=" + $("#Identifier").val()) });
    win.center().open();
}

function open4Edit(e) {
    e.preventDefault();
    openMemberWindow(this.dataItem($(e.currentTarget).closest("tr")).TeamMemberID);
}

// Once the page's widgets are built (their ready handlers come after this script's).
$(function () { setTimeout(initTeamMemberPage); });

function initTeamMemberPage() {
    $("#panelGrid").load("/TeamSystem/TeamMemberGrid/" + $("#Identifier").val());
    var win = $("#winTeamMember").attr({ "data-url": "/TeamMember/Form", "data-grid": "GridTeamMember", "data-init": "TeamID=" + $("#Identifier").val() }).data("kendoWindow");
    // The form loads into the page itself, not a frame, so that its save runs with the page's scripts.
    win.setOptions({ iframe: false });
    win.close();
    win.bind("refresh", function () { $("#winTeamMember").find("#btnadd, #btnupdate").on("click", function () { win.close(); }); });
    $("#btnNewMember").on("click", function () { openMemberWindow(); });
}
