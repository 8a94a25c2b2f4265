<%@ Page Inherits="System.Web.Mvc.ViewPage" %>
<!DOCTYPE html>
<html>
<body>
    <h2>Sorry, an error occurred while processing your request.</h2>
</body>
</html>
