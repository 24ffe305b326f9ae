// Opens the order screen for the orders picked in a grid: one order, the single screen; two, the double screen.
function abrirOrdenes(grid) {
    var ops = [], boxes = document.getElementById(grid).getElementsByTagName('input');
    for (var i = 0; i < boxes.length; i++) {
        if (boxes[i].checked) ops.push(boxes[i].value);
    }
    if (ops.length == 1) location.href = 'Catalogo/Pantalla.aspx?message=&op=' + encodeURIComponent(ops[0]);
    else if (ops.length == 2) location.href = 'Catalogo/PantallaDoble.aspx?message=&ops=' + encodeURIComponent(ops[0] + '*' + ops[1]);
    else alert('Selecciona una o dos órdenes');
    return false;
}

// Sends a scrap (id uno) or rejection (id tres) to GuardarDatos.aspx. op is the order, or on the
// double screen the id of the radio list that picks it among the screen's orders (ops).
function guardar(id, op, ops, cantidad, motivos) {
    var list = document.getElementById(op);
    if (list) {
        var picked = list.querySelector('input:checked');
        op = picked ? ops.split(/[*;]/)[picked.value] : '';
    }
    var lista = document.getElementById(motivos), motivo = lista.options[lista.selectedIndex];
    location.href = 'GuardarDatos.aspx?id=' + id + '&op=' + encodeURIComponent(op) + '&ops=' + encodeURIComponent(ops) +
        '&valor=' + encodeURIComponent(document.getElementById(cantidad).value) +
        '&descrip=' + encodeURIComponent(motivo.value) + '&motivo=' + encodeURIComponent(motivo.text);
    return false;
}
