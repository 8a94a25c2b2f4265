<%@ Page Inherits="System.Web.Mvc.ViewPage" %>
<!DOCTYPE html>
<html>
<body>
    <h2><%: ViewBag.Message %></h2>
    <p><%: Html.ActionLink("About", "About") %> <%: Html.ActionLink("Grid", "Index", "Test") %></p>
</body>
</html>
