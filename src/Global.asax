<%@ Application Inherits="TelerikBatchEditingTest.MvcApplication" %>
