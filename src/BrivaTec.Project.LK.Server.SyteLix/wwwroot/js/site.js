// MIS126: true when the drop point (top, left) lies over the group tree (#treeview).
window.treeview1 = function (top, left) {
    var element = document.elementFromPoint(left, top);
    return element !== null && element.closest('#treeview') !== null;
};
