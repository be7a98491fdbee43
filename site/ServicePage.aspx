<%@ Page Language="C#" EnableSessionState="True" %>
<script runat="server">
    // The host's part of the service: hand every request to the library's service page executer.
    void Page_Load(object sender, EventArgs e)
    {
        using (var executer = new RenraNia.Writer.Controls.WebWriterControlServicePageExecuter())
        {
            if (executer.HandleService(this))
            {
                Response.End();
            }
        }
    }
</script>
