<%@ Page Inherits="System.Web.Mvc.ViewPage" %>
<!DOCTYPE html>
<html>
<body>
    <p><%: Html.ActionLink("en-CA", "SwitchCulture", new { culture = "en-CA" }) %> <%: Html.ActionLink("fr-CA", "SwitchCulture", new { culture = "fr-CA" }) %></p>
    <table id="grid"></table>
    <button onclick="save()">Save changes</button>
    <script>
        var columns = ["Column1", "Column2", "Column3", "Column4", "Column5", "Column6"];
        var separator = "<%: System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator %>";
        var grid = document.getElementById("grid");

        // Both actions answer the rows to show.
        function post(url, body)
        {
            var request = new XMLHttpRequest();
            request.open("POST", url);
            request.setRequestHeader("Content-Type", "application/x-www-form-urlencoded");
            request.onload = function () { show(JSON.parse(request.responseText).Data); };
            request.send(body);
        }

        function show(rows)
        {
            grid.innerHTML = "<tr><th>" + columns.join(" %</th><th>") + " %</th></tr>";
            rows.forEach(function (row)
            {
                var tr = grid.insertRow();
                tr.dataset.id = row.Id;
                columns.forEach(function (column)
                {
                    var input = document.createElement("input");
                    input.name = column;
                    // Rounded for display only: the rows hold values such as 3.3000000000000003.
                    input.value = row[column] == null ? "" : String(Math.round(row[column] * 100) / 100).replace(".", separator);
                    tr.insertCell().appendChild(input);
                });
            });
        }

        function save()
        {
            var fields = [];
            for (var i = 1; i < grid.rows.length; i++)
            {
                var prefix = "updated[" + (i - 1) + "].";
                fields.push(prefix + "Id=" + grid.rows[i].dataset.id);
                grid.rows[i].querySelectorAll("input").forEach(function (input)
                {
                    fields.push(prefix + input.name + "=" + encodeURIComponent(input.value));
                });
            }
            post("<%: Url.Action("Index_AjaxEdit") %>", fields.join("&"));
        }

        post("<%: Url.Action("Index_AjaxSelect") %>", "");
    </script>
</body>
</html>
