using System;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;
using System.Windows.Forms;
using RenraNia;
using RenraNia.Common;
using RenraNia.CSharpClassWriter.KnblCSharp;
using RenraNia.Drawing;
using RenraNia.Printing;
using RenraNia.RTF;
using RenraNia.Security;
using RenraNia.WebServer;
using RenraNia.WinForms;
using RenraNia.Writer;
using RenraNia.Writer.Commands;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Controls.ExtendControls;
using RenraNia.Writer.Core;
using RenraNia.Writer.CTContentTypes;
using RenraNia.Writer.CTContentTypes.Internals;
using RenraNia.Writer.Commands.Internals;
using RenraNia.Writer.CustomFields;
using RenraNia.Writer.Data;
using RenraNia.Writer.DocComponents;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Dom.Undo;
using RenraNia.Writer.Serialization;
using RenraNia.Writer.DCWordML;
using RenraNia.Writer.DCWordML.Virtual;
using RenraNia.Writer.DCSPD;
using RenraNia.Writer.think18_0;
using RenraNia.Writer.WordprocessingWriter.Uitl.Virtual;
using RenraNia.Writer.Controls.Designer;
using zyyy;
using zzz;
using RenraNia.Writer.WordprocessingML;
using RenraNia.Writer.Security;
using RenraNia.Writer.Metas;
using RenraNia.Writer.Script;
using RenraNia.Writer.Dom.VersionInfos;
using HWPFLib.HWPFUtil;
using RenraNia.Writer.WordprocessingMLBaseVisitors;
using zevv;
using RenraNia.Writer.Dom.Processing;
using RenraNia.WebServer.AST;
using RenraNia.Writer.EMailConverter;
using RenraNia.WebServer.Users;
using RenraNia.WebServer.Data;
using RenraNia.Writer.Rendering;

namespace zzz
{    
    /// <summary>
    /// Pairs a source with an amount and exposes the amount scaled.
    /// </summary>
    internal class z0ZzZzhqh
    {
        private readonly Double amount = default(Double);
        private readonly z0ZzZztqh source = default(z0ZzZztqh);
        internal z0ZzZzhqh( z0ZzZztqh source , Double amount )
        {
            this.source = source;
            this.amount = amount;
        }
        /// <summary>
        /// The amount divided by 14: 28 gives 2, and 7 gives 0.5.
        /// </summary>
        internal Double z0zfk( ) =>  this.amount / 14D;
        /// <summary>
        /// True when any of the three source checks holds.
        /// </summary>
        internal Boolean z0ldk( ) =>  this.source.z0ldk( ) || this.source.z0kdk( ) || this.source.z0sdk( );
        /// <summary>
        /// z0kdk and z0hdk both return the same source.
        /// </summary>
        internal z0ZzZztqh z0kdk( ) =>  this.source;
        internal Double z0jdk( ) =>  this.amount;
        internal z0ZzZztqh z0hdk( ) =>  this.source;
    }
}
