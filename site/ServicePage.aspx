<%@ Page Language="C#" EnableSessionState="True" %>
<script runat="server">
    // The host's part of the service: hand every request to the library's service page executer,
    // with the file commands reading and writing files of the site's App_Data by their file name.
    void Page_Load(object sender, EventArgs e)
    {
        using (var executer = new RenraNia.Writer.Controls.WebWriterControlServicePageExecuter())
        {
            executer.EventReadFileContent = ReadFileContent;
            executer.EventSaveFileContent = SaveFileContent;
            if (executer.HandleService(this))
            {
                Response.End();
            }
        }
    }

    string AppDataFile(string fileName)
    {
        return System.IO.Path.Combine(Server.MapPath("~/App_Data"), System.IO.Path.GetFileName(fileName));
    }

    void ReadFileContent(object sender, RenraNia.Writer.WriterReadFileContentEventArgs args)
    {
        string path = AppDataFile(args.GetFileName());
        if (System.IO.File.Exists(path))
        {
            args.ResultBinary = System.IO.File.ReadAllBytes(path);
        }
    }

    void SaveFileContent(object sender, RenraNia.Writer.WriterSaveFileContentEventArgs args)
    {
        System.IO.File.WriteAllBytes(AppDataFile(args.FileName), args.BinaryContentToSave);
        args.Result = true;
    }
</script>
