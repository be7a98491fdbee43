using RenraNia.Common;
using RenraNia.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System;

namespace RenraNia.Writer.Data
{
    public partial class DCEmitDataSource
    {
    }
}
