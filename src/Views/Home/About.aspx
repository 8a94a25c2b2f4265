<%@ Page Inherits="System.Web.Mvc.ViewPage" %>
<!DOCTYPE html>
<html>
<body>
    <h2>About</h2>
</body>
</html>
