<%@ Page Language="C#" ValidateRequest="false" %>
<script runat="server">
    // A page that works with the web engine itself (WebWriterControlEngine): the posted document
    // (form field "doc", the document's default XML) is loaded into the engine, which answers with
    // the control's HTML, with its callback HTML when the query has "callback", or with the
    // document saved back when the query has "save".
    void Page_Load(object sender, EventArgs e)
    {
        zzz.AspNetWebServerHost host = new zzz.AspNetWebServerHost(Request, Response, Server, null, null);
        RenraNia.Writer.Controls.WebWriterControlEngine engine = new RenraNia.Writer.Controls.WebWriterControlEngine(host);
        engine.Options.ControlName = "writer1";
        string document = Request.Form["doc"];
        if (!string.IsNullOrEmpty(document))
        {
            engine.LoadDocument(new System.IO.StringReader(document), null);
        }
        if (Request.QueryString["save"] != null)
        {
            Response.ContentType = "text/xml";
            engine.SaveDocument(Response.OutputStream, null);
        }
        else if (Request.QueryString["callback"] != null)
        {
            Response.Write(engine.DoCallBack());
        }
        else
        {
            Response.Write(engine.GetAllContentHtml());
        }
        Response.End();
    }
</script>
