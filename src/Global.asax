<%@ Application Inherits="QCDashboard.MvcApplication" %>
