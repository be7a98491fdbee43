<%@ Application Language="C#" %>
<script runat="server">
    // The host's part of the per-request log (RenraNia.DCWebServerLog): the log folder, and the end of
    // each request and of the application (the service page executer begins the record of each service request).
    void Application_Start(object sender, EventArgs e)
    {
        RenraNia.DCWebServerLog.StartSpecifyWorkDirectory(Server.MapPath("~/App_Data/log"));
    }

    void Application_End(object sender, EventArgs e)
    {
        RenraNia.DCWebServerLog.EndApplication();
    }

    void Application_EndRequest(object sender, EventArgs e)
    {
        RenraNia.DCWebServerLog.EndRequest(Request);
    }
</script>
