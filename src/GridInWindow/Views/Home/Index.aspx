<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage" %>
<!DOCTYPE html>
<html>
<head><title>Home</title></head>
<body>
    <h2><%: ViewBag.Message %></h2>
    <dialog open>
        <table>
            <thead><tr><th>id</th><th>name</th><th>description</th></tr></thead>
            <tbody id="grid"></tbody>
        </table>
        <input id="id" placeholder="id"> <input id="name" placeholder="name"> <input id="description" placeholder="description">
        <button onclick="send('<%= Url.Action("_InsertItem") %>')">Insert</button>
        <button onclick="send('<%= Url.Action("_UpdateItem") %>/' + id.value)">Update</button>
        <button onclick="send('<%= Url.Action("_DeleteItem") %>/' + id.value)">Delete</button>
    </dialog>
    <script>
        function send(url) {
            var form = new FormData();
            ['id', 'name', 'description'].forEach(function (f) { form.append(f, document.getElementById(f).value); });
            fetch(url, { method: 'POST', body: form }).then(function (r) { return r.json(); }).then(function (model) {
                grid.innerHTML = '';
                model.Data.forEach(function (item) {
                    var row = grid.insertRow();
                    [item.id, item.name, item.description].forEach(function (v) { row.insertCell().textContent = v; });
                });
            });
        }
        send('<%= Url.Action("_SelectItems") %>');
    </script>
</body>
</html>
