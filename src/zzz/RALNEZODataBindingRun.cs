/*
 * Runs database-driven data binding over a document's elements, filling text fields, checkboxes,
 * images and other inputs from SQL query results. PerformDataBinding walks the target elements, or
 * the whole document, and runs the command of each element that has an enabled emit data source. A
 * section or table row template can be repeated once per result row, bound to a single row, or
 * filled from a scalar value. BindingData, GetFieldValue, GetData and SetInputText move each value
 * from the reader into the element. Connections and parameter styles are cached per call and
 * released by ClearResource when binding ends.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using zzz;
using Boolean = System.Boolean;
using RenraNia.Writer;
using RenraNia.Writer.Commands;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;
using RenraNia.Common;
using RenraNia.Data;
using RenraNia.Writer.RWXmlCompatibility;
using RenraNia.Writer.Security;
using System.Data.Common;
using RenraNia.CSharpWriter.Commands;

namespace zzz
{
	/// <summary>
	/// 使用DCSDataBindingRun执行类进行数据绑定
	/// </summary>
	internal class RALNEZODataBindingRun : IDocumentDataBinding, IDisposable
	{
		#region IDocumentDataBinding

        /// <summary>
        /// Turns an arbitrary value into a bool, returning defaultValue instead of throwing on any
        /// conversion error. Strings are trimmed: blank gives defaultValue, "false" in any case
        /// gives false, and an integer string gives true when nonzero ("0" gives false, "12" gives
        /// true). Other strings, such as "True", fall through to Convert.ToBoolean, and text it
        /// rejects, such as "yes", returns defaultValue. A null value reaches Convert.ToBoolean,
        /// which returns false, not defaultValue.
        /// </summary>
        public static bool ToBooleanValue( object value , bool defaultValue )
        {
            try
            {
                if ( value is bool )
                {
                    return (bool)value;
                }
                else if ( value is string )
                {
                    string str = (string)value;
                    if ( str == null )
                    {
                        return defaultValue;
                    }
                    str = str.Trim();
                    if ( str.Length == 0 )
                    {
                        return defaultValue;
                    }
                    if ( str.Equals( "false" , StringComparison.CurrentCultureIgnoreCase ) )
                    {
                        return false;
                    }
                    Int32 iv = 0;
                    if ( Int32.TryParse( str , out iv ) )
                    {
                        return iv != 0;
                    }
                }
                else if ( value is int || value is float || value is double )
                {
                    int iv = System.Convert.ToInt32( value );
                    return iv != 0;
                }
                bool ret = System.Convert.ToBoolean( value );
                return ret;
            }
            catch ( Exception )
            {
                return defaultValue;
            }
        }

		/// <summary>
		/// 为单个对象绑定数据
		/// </summary>
		/// <param name="ele">容器元素</param>
		/// <param name="reader">数据读取器</param>
		private void BindingData( XTextContainerElement ele , IDataReader reader )
		{
			// Fills every bound descendant of ele from the reader's current row. With a null
			// reader GetFieldValue finds no data, so plain field names clear the element, while
			// names with {…} parts keep only their literal text.
			XTextDocument document = ele.OwnerDocument;
			// Sub-documents are included, and the enumerable is allowed to remove data-binding
			// elements during the walk.
			DomTreeNodeEnumerable documentNodeEnumerable = new DomTreeNodeEnumerable( ele.Elements );
			documentNodeEnumerable.AllowSubDocument = true;
			documentNodeEnumerable.AllowRemoveDataBindingElement = true;
			IEnumerator enumerator = documentNodeEnumerable.GetEnumerator();
			try
			{
				while( enumerator.MoveNext() )
				{
					XTextElement element = (XTextElement)enumerator.Current;
					// 如果文档内容是绑定源，则进行数据绑定计算
					if( element is XTextContainerElement )
					{
						XTextContainerElement element0 = (XTextContainerElement)element;
						string ss = element0.EmitDataFieldName;
						// A container with an emit field name gets its whole text replaced.
						// CancelChild is called on the enumerable first, the same call
						// PerformDataBinding makes for each element it binds.
						if( ss != null && ss.Length > 0 )
						{
							documentNodeEnumerable.CancelChild();
							object rv = GetFieldValue( ss , reader );
							// Both null and DBNull become null text, which SetText receives as an
							// empty value rather than the string "null".
							string text = ( rv !=null && !System.DBNull.Value.Equals( rv ) ) ? rv.ToString() : null;
							element0.SetText( text , true );
						}
					}
					// 如果是可输入对象
					else if( element is XTextObjectElement )
					{
						// The object element is invalidated even when it has no field name and
						// nothing is written to it.
						document.InvalidateElement( element );
						XTextObjectElement input = (XTextObjectElement)element;
						string invalue = input.GetDataFieldName();
						if( invalue != null && invalue.Length > 0 )
						{
							object dataXmlText = GetFieldValue( invalue , reader );
							SetInputText( element , dataXmlText );
						}
					}
				}// while
			}
			finally
			{
                // The enumerator is disposed only if it implements IDisposable, because
                // IEnumerator itself does not require it.
                IDisposable d = enumerator as IDisposable;
                if( d != null )
				    d.Dispose();
			}
		}

        /// <summary>
        /// 获得指定字段的数据
        /// </summary>
        /// <param name="fieldName">字段名称</param>
        /// <param name="reader">数据读取器</param>
        /// <returns>获得的数据</returns>
        private object GetData( string fieldName , IDataReader reader )
        {
            // Returns null for a null reader, a null or blank name, an out-of-range ordinal, or an
            // unknown column name. It never throws for a missing column, so callers treat a bad
            // name like an empty value.
            if( reader == null )
            {
                return null;
            }
            if( fieldName == null )
            {
                return null;
            }
            // The name is trimmed here, so " Name " and "Name" read the same column.
            fieldName = fieldName.Trim();
            if( fieldName.Length == 0 )
            {
                return null;
            }
            int index = 0;
            object rv = null;
            // A name that parses as an integer is taken as a zero-based column ordinal: "2" reads
            // the third column. Negative or too-large numbers, such as "-1" or "9" on a
            // three-column reader, leave rv null.
            if( int.TryParse( fieldName , out index ) )
            {
                // 按照字段序号获得数据
                if( index >= 0 && index < reader.FieldCount )
                {
                    rv = reader.GetValue( index );
                }
            }
            else
            {
                // 按照字段名称来获得索引属性
                // An unknown name throws in most readers; it yields null, as a bad ordinal does.
                try
                {
                    index = reader.GetOrdinal( fieldName );
                }
                catch( IndexOutOfRangeException )
                {
                    index = -1;
                }
                catch( ArgumentException )
                {
                    index = -1;
                }
                if( index >= 0 )
                {
                    rv = reader.GetValue( index );
                }
            }
            return rv;
        }

        /// <summary>
        /// 获得字段数据，字段名称中可以包含 {字段名:格式} 形式的变量
        /// </summary>
        /// <param name="fieldName">字段名称</param>
        /// <param name="reader">数据读取器</param>
        /// <returns>获得的数据</returns>
        private object GetFieldValue( string fieldName , IDataReader reader )
        {
            // Resolves a field expression. An expression without '{' is a single column name or
            // ordinal. With braces, the result is always a string made from the literal text plus
            // the values of the {name} or {name:format} parts. A null or empty expression is
            // returned unchanged.
            if( fieldName == null || fieldName.Length == 0 )
            {
                return fieldName;
            }
            bool hasVariable = fieldName.IndexOf( '{' ) >= 0;
            if( hasVariable == false )
            {
                return GetData( fieldName , reader );
            }
            string[] items = VariableString.AnalyseVariableString( fieldName , "{" , "}" );
            StringBuilder result = new StringBuilder();
            // The loop treats even positions of items as literal text and odd positions as the
            // contents of a brace pair. If items came back as "", "Name", " born ", "Birth:yyyy",
            // the result would be the Name value, then " born ", then the Birth value formatted as
            // a four-digit year.
            for( int iCount = 0 ; iCount < items.Length ; iCount++ )
            {
                if( iCount % 2 == 0 )
                {
                    result.Append( items[ iCount ] );
                    continue;
                }
                // Without a reader, every variable part is dropped while the literal parts are
                // kept, so "{Name} kg" becomes " kg".
                if( reader == null )
                {
                    continue;
                }
                string item = items[ iCount ];
                // Only the first ':' separates name from format, so "Time:HH:mm" reads column Time
                // with format "HH:mm".
                int index = item.IndexOf( ':' );
                if( index < 0 )
                {
                    // Null and DBNull values add nothing, leaving no placeholder text at that
                    // position.
                    object itemValue = GetData( item , reader );
                    if( itemValue != null && !System.DBNull.Value.Equals( itemValue ) )
                    {
                        result.Append( itemValue.ToString() );
                    }
                }
                else
                {
                    string name = item.Substring( 0 , index );
                    string format = item.Substring( index + 1 );
                    object itemValue = GetData( name , reader );
                    if( itemValue != null && itemValue is IFormattable && format.Length > 0 )
                    {
                        // A null format provider makes ToString use the current culture, so number
                        // and date output follows the thread's regional settings.
                        result.Append( ( (IFormattable)itemValue ).ToString( format , null ) );
                    }
                    else if( itemValue != null && !System.DBNull.Value.Equals( itemValue ) )
                    {
                        result.Append( itemValue.ToString() );
                    }
                }
            }
            return result.ToString();
        }

        /// <summary>
        /// Cache of connections keyed by the trimmed, lower-cased connection name. It may hold the
        /// dbconn sentinel for names that produced no connection, and it is emptied by
        /// ClearResource.
        /// </summary>
        Dictionary<string, IDbConnection> _Connections
            = new Dictionary<string, IDbConnection>();
        /// <summary>
        /// Per-connection cache of the parameter style returned by DbConnectionTypeHelper, so each
        /// connection is inspected once per binding run.
        /// </summary>
        Dictionary<IDbConnection, ParameterStyle> _ParameterStyles
            = new Dictionary<IDbConnection, ParameterStyle>();
        /// <summary>
        /// Connection used when a data source names no connection. It is created lazily on first
        /// need and may be the dbconn sentinel.
        /// </summary>
        IDbConnection _DefaultConnection = null;

        /// <summary>
        /// 获得数据库连接
        /// </summary>
        /// <param name="connStr">连接串</param>
        /// <returns>数据库连接</returns>
        private IDbConnection GetConnection( string connStr )
        {
            // Returns a usable connection or null, and never returns the sentinel itself. A failed
            // lookup is cached as dbconn, so later data sources with the same name return null
            // without calling CreateConnection again during this run.
            IDbConnection conn = null;
            if( connStr == null || connStr.Length == 0 )
            {
                // 没有设置连接串，就使用缺省的连接串
                if( _DefaultConnection == null )
                {
                    // An empty name asks the connection manager for its default connection by
                    // passing null.
                    _DefaultConnection = WriterAppHost.ConnectionStringManager.CreateConnection( null );
                    if( _DefaultConnection == null )
                    {
                        _DefaultConnection = dbconn;
                    }
                }
                conn = _DefaultConnection;
            }
            else
            {
                // The name is lower-cased before both the cache lookup and CreateConnection, so
                // "Main" and " main " share one cache entry, and the manager only ever receives
                // lower-case names.
                connStr = connStr.Trim().ToLower();
                bool cached = _Connections.ContainsKey( connStr );
                if( cached )
                {
                    conn = _Connections[ connStr ];
                }
                else
                {
                    conn = WriterAppHost.ConnectionStringManager.CreateConnection( connStr );
                    if( conn == null )
                    {
                        conn = dbconn;
                    }
                    _Connections[ connStr ] = conn;
                }
            }// else
            // Reference comparison against the sentinel turns "no connection available" into null,
            // which PerformDataBinding uses to skip the element.
            if( conn == dbconn )
            {
                return null;
            }
            else
            {
                return conn;
            }
        }

        /// <summary>
        /// 获得数据库连接的数据参数风格
        /// </summary>
        /// <param name="conn">数据库连接</param>
        /// <returns>数据参数风格</returns>
        private ParameterStyle GetParameterStyle( IDbConnection conn )
        {
            // Throws for a null connection; PerformDataBinding calls this only after GetConnection
            // returned a non-null connection.
            if( conn == null )
            {
                throw new ArgumentNullException( nameof(conn) );
            }
            ParameterStyle ret = default( ParameterStyle );
            if( _ParameterStyles.ContainsKey( conn ) )
            {
                ret = _ParameterStyles[ conn ];
            }
            else
            {
                ret = DbConnectionTypeHelper.GetParameterStyle( conn );
                _ParameterStyles[ conn ] = ret;
            }
            return ret;
        }

        /// <summary>
        /// Closes and disposes every cached connection, the default one included, and resets all
        /// three caches so that the next run starts empty. The dbconn sentinel is always skipped,
        /// because its State and Close members throw NotSupportedException. The connection list is
        /// copied before the dictionary is cleared, so the caches are empty even if closing one
        /// connection throws.
        /// </summary>
        void ClearResource()
        {
            _ParameterStyles.Clear();
            if( _DefaultConnection != null && _DefaultConnection != dbconn )
            {
                if( _DefaultConnection.State == ConnectionState.Open )
                {
                    _DefaultConnection.Close();
                }
                _DefaultConnection.Dispose();
            }
            _DefaultConnection = null;
            List<IDbConnection> buffer = new List<IDbConnection>( _Connections.Values );
            _Connections.Clear();
            foreach( var conn in buffer )
            {
                if( conn == dbconn )
                {
                    continue;
                }
                if( conn.State == ConnectionState.Open )
                {
                    conn.Close();
                }
                conn.Dispose();
            }// foreach
            buffer.Clear();
        }

        /// <summary>
        /// Disposing releases any connections still cached, in the same way as the end of
        /// PerformDataBinding.
        /// </summary>
        public override void Dispose()
        {
            this.ClearResource();
        }

        /// <summary>
        /// Shared sentinel that marks "no connection" inside the caches. Only its reference is ever
        /// compared; no member of it is used.
        /// </summary>
        private static readonly _DBConn dbconn = new _DBConn();

        /// <summary>
        /// DbConnection subclass whose members all throw NotSupportedException. It exists only to
        /// supply the sentinel instance, and any real use of it fails at once.
        /// </summary>
        private class _DBConn : DbConnection
        {
            public override void Close()
            {
                throw new NotSupportedException();
            }

            public override ConnectionState State
            {
                get { throw new NotSupportedException(); }
            }

            public override string Database
            {
                get { throw new NotSupportedException(); }
            }

            public override string ConnectionString
            {
                get
                {
                    throw new NotSupportedException();
                }
                set
                {
                    throw new NotSupportedException();
                }
            }

            public override void Open()
            {
                throw new NotSupportedException();
            }

            public override void ChangeDatabase( string databaseName )
            {
                throw new NotSupportedException();
            }

            public override string ServerVersion
            {
                get { throw new NotSupportedException(); }
            }

            protected override DbCommand CreateDbCommand()
            {
                throw new NotSupportedException();
            }

            protected override DbTransaction BeginDbTransaction( IsolationLevel isolationLevel )
            {
                throw new NotSupportedException();
            }

            public override string DataSource
            {
                get { throw new NotSupportedException(); }
            }
        }

        public override int PerformDataBinding(
            XTextDocument ownerDocument ,
            XTextElementList targetElements)
        {
            // Counts the bindings performed: one per generated repeated row, one per single-row
            // bind (even when the query returned no row), and one per scalar value actually
            // written.
            int c = 0;
            try
            {
                DomTreeNodeEnumerable enumerable = null;
                // An empty or null target list means the whole document is bound.
                if( targetElements != null && targetElements.Count > 0 )
                {
                    enumerable = new DomTreeNodeEnumerable( targetElements );
                }
                else
                {
                    enumerable = new DomTreeNodeEnumerable( ownerDocument , false );
                }
                enumerable.AllowSubDocument = true;
                enumerable.AllowRemoveDataBindingElement = true;
                // Hidden elements are also visited, so their data sources run as well.
                enumerable.AllowHideElement = true;
                IEnumerator enumerator = enumerable.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        XTextElement oo = (XTextElement)enumerator.Current;
                        DCEmitDataSource dcsource = oo.EmitDataSource;
                        // An AutoClean source is detached from the element before the enabled
                        // test. Its query therefore runs at most once, and a disabled AutoClean
                        // source is still removed.
                        bool tempBinding = dcsource != null && dcsource.AutoClean;
                        if (tempBinding)
                        {
                            oo.EmitDataSource = null;
                        }
                        bool enabled = dcsource != null
                            && dcsource.Enabled
                            && dcsource.CommandText != null
                            && dcsource.CommandText.Length > 0;
                        if (enabled == false)
                        {
                            continue;
                        }
                        // CancelChild is called for every element that has a runnable source,
                        // before the connection lookup, so the call is made even when the element
                        // is then skipped for lack of a connection.
                        enumerable.CancelChild();
                        IDbConnection conn = this.GetConnection( dcsource.ConnectionName );
                        if (conn == null)
                        {
                            continue;
                        }
                        // A connection that is opened here is not closed inside the loop. It stays
                        // open for later elements that use the same name, and ClearResource closes
                        // it in the outer finally block.
                        bool openConn = conn.State != ConnectionState.Open;
                        if (openConn)
                        {
                            conn.Open();
                        }
                        IDbCommand cmd = conn.CreateCommand();
                        try
                        {
                            enumerable.CancelChild();
                            ParameterStyle style = this.GetParameterStyle( conn );
                            // The command text is prepared for the connection's parameter style,
                            // and parameter values are pulled from the document through
                            // GetParameterValue.
                            CommandExecuter.InitCommand(
                                cmd , dcsource.CommandText , CommandType.Text , null , style , ownerDocument.GetParameterValue );
                            if( oo is XTextSectionElement )
                            {
                                XTextSectionElement templeteSection = (XTextSectionElement)oo;
                                DomTreeNodeEnumerable sectionEnumerable = new DomTreeNodeEnumerable( templeteSection.Elements );
                                sectionEnumerable.AllowSubDocument = false;
                                sectionEnumerable.AllowRemoveDataBindingElement = false;
                                IEnumerator sectionItems = sectionEnumerable.GetEnumerator();
                                try
                                {
                                    while (sectionItems.MoveNext())
                                    {
                                        XTextElement currentItem = (XTextElement)sectionItems.Current;
                                        RuntimeDocumentContentStyle itemStyle = currentItem.RuntimeStyle;
                                    }
                                }
                                finally
                                {
                                    IDisposable d = sectionItems as IDisposable;
                                    if (d != null) d.Dispose();
                                }
                                // A master-detail section is a template: it is cloned once per
                                // result row, and the clones replace the template at its original
                                // position. If the query returns no rows, the template is removed
                                // and nothing is inserted.
                                if( templeteSection.IsMasterDetailSection() )
                                {
                                    List<XTextElement> masterSections = new List<XTextElement>();
                                    using( IDataReader reader = cmd.ExecuteReader( CommandBehavior.SingleResult ) )
                                    {
                                        while( reader.Read() )
                                        {
                                            // Each clone has its emit field name and data source
                                            // cleared, so that binding the clone, or a later
                                            // binding run, does not treat it as a new template.
                                            XTextSectionElement section = (XTextSectionElement)templeteSection.Clone( true );
                                            section.EmitDataFieldName = null;
                                            section.EmitDataSource = null;
                                            // Each clone is initialized against the template's
                                            // parent before binding, so BindingData can reach the
                                            // owner document through it.
                                            section.InitializeElement( ownerDocument , templeteSection.Parent );
                                            BindingData( section , reader );
                                            masterSections.Add( section );
                                            c++;
                                        }// while reader.read
                                        // The template's index is looked up after the reader loop,
                                        // because only then is the complete set of clones known.
                                        // Removing and inserting at that same index keeps the
                                        // clones where the template was.
                                        reader.Close();
                                        XTextContainerElement parentContainer = templeteSection.Parent;
                                        int templeteSectionIndex = parentContainer.Elements.IndexOf( templeteSection );
                                        parentContainer.Elements.RemoveAt( templeteSectionIndex );
                                        parentContainer.Elements.InsertRange( templeteSectionIndex , masterSections );
                                        ownerDocument.InvalidateElement( templeteSection.Parent );
                                    }// using reader
                                }
                                else
                                {
                                    // Any other section is bound in place from the first row only.
                                    // With no row, BindingData gets a null reader, which clears
                                    // the plain bound fields and still counts as one binding.
                                    using( IDataReader reader = cmd.ExecuteReader( CommandBehavior.SingleResult | CommandBehavior.SingleRow ) )
                                    {
                                        if( reader.Read() )
                                        {
                                            BindingData( (XTextContainerElement)oo , reader );
                                            c++;
                                        }// if
                                        else
                                        {
                                            BindingData( (XTextContainerElement)oo , null );
                                            c++;
                                        }// else
                                        reader.Close();
                                    }// using
                                    ownerDocument.InvalidateElement( templeteSection.Parent );
                                }// else
                            }// if
                            else if( oo is XTextTableRowElement )
                            {
                                XTextTableRowElement templeteRow = (XTextTableRowElement)oo;
                                // A row containing a master-detail table is repeated like a
                                // master-detail section. Each clone is also marked with
                                // SetDataBindingCreated(true), and the clones replace the template
                                // inside the parent table's Rows list.
                                if( templeteRow.ContainMasterDetailTable() )
                                {
                                    DomTreeNodeEnumerable cellEnumerable = new DomTreeNodeEnumerable( templeteRow.Elements );
                                    cellEnumerable.AllowSubDocument = false;
                                    cellEnumerable.AllowRemoveDataBindingElement = false;
                                    IEnumerator cells = cellEnumerable.GetEnumerator();
                                    try
                                    {
                                        while (cells.MoveNext())
                                        {
                                            XTextElement currentCell = (XTextElement)cells.Current;
                                            RuntimeDocumentContentStyle state = currentCell.RuntimeStyle;
                                        }
                                    }
                                    finally
                                    {
                                        IDisposable d = cells as IDisposable;
                                        if (d != null) d.Dispose();
                                    }
                                    List<XTextElement> results = new List<XTextElement>();
                                    using(IDataReader reader = cmd.ExecuteReader( CommandBehavior.SingleResult ) )
                                    {
                                        while( reader.Read() )
                                        {
                                            XTextTableRowElement newRow = (XTextTableRowElement)templeteRow.Clone( true );
                                            newRow.EmitDataSource = null;
                                            newRow.EmitDataFieldName = null;
                                            newRow.InitializeElement( ownerDocument , templeteRow.Parent );
                                            newRow.SetDataBindingCreated( true );
                                            BindingData( newRow , reader );
                                            results.Add( newRow );
                                            c++;
                                        }// while reader.read
                                        reader.Close();
                                    }// using reader
                                    // The row's parent is cast to XTextTableElement; the cast
                                    // throws if the row sits in anything other than a table.
                                    XTextTableElement table = (XTextTableElement)templeteRow.Parent;
                                    XTextElementList rows = table.Rows;
                                    int templeteRowIndex = rows.IndexOf( templeteRow );
                                    rows.RemoveAt( templeteRowIndex );
                                    rows.InsertRange( templeteRowIndex , results );
                                    ownerDocument.InvalidateElement( templeteRow.Parent );
                                }// if
                                else
                                {
                                    // A row without a master-detail table is bound in place from
                                    // the first result row, the same way as a plain section.
                                    using( IDataReader reader = cmd.ExecuteReader( CommandBehavior.SingleResult | CommandBehavior.SingleRow ) )
                                    {
                                        if( reader.Read() )
                                        {
                                            BindingData( (XTextContainerElement)oo , reader );
                                            c++;
                                        }// if
                                        else
                                        {
                                            BindingData( (XTextContainerElement)oo , null );
                                            c++;
                                        }// else
                                        reader.Close();
                                    }// using
                                    ownerDocument.InvalidateElement( templeteRow.Parent );
                                }// if
                            }// if
                            else
                            {
                                // All other elements take only the first column of the first row.
                                // A null or DBNull result counts as empty.
                                object rv = cmd.ExecuteScalar();
                                bool valueIsEmpty = ( rv == null || System.DBNull.Value.Equals( rv ) );
                                if( oo is XTextObjectElement || oo is XTextContainerElement )
                                {
                                    string text = null;
                                    // The format comes first from DisplayFormat, then from a
                                    // container's emit field name, then from a label's data field
                                    // name. Any other object element with no DisplayFormat gets
                                    // the plain Convert.ToString text.
                                    string format = dcsource.DisplayFormat;
                                    bool noFormat = format == null || format.Length == 0;
                                    if( noFormat )
                                    {
                                        if( oo is XTextContainerElement )
                                        {
                                            format = ( (XTextContainerElement)oo ).EmitDataFieldName;
                                        }
                                        else if( oo is XTextLabelElement )
                                        {
                                            format = ( (XTextLabelElement)oo ).GetDataFieldName();
                                        }
                                    }
                                    // The format is a composite format string with the value in
                                    // slot 0: "{0:0.00} kg" with 3.5 gives "3.50 kg" in an
                                    // invariant-style culture. An empty value is formatted as
                                    // string.Empty, so the same format gives " kg".
                                    if( format != null && format.Length > 0 )
                                    {
                                        if( valueIsEmpty )
                                        {
                                            text = string.Format( format , string.Empty );
                                        }
                                        else
                                        {
                                            text = string.Format( format , rv );
                                        }
                                    }
                                    else if( valueIsEmpty == false )
                                    {
                                        text = System.Convert.ToString( rv );
                                    }// if
                                    // Images are always rewritten. Other elements are written, and
                                    // counted, only when the new text differs from the current
                                    // Text, so unchanged values do not add to the count.
                                    if( oo is XTextImageElement || oo.Text != text )
                                    {
                                        SetInputText( oo , text );
                                        c++;
                                    }// if
                                }// if
                            }// else
                        }
                        finally
                        {
                            // The command is disposed for every element, including when execution
                            // throws; the connection is left to ClearResource.
                            if (cmd != null) cmd.Dispose();
                        }
                    }// while
                }
                finally
                {
                    IDisposable d = enumerator as IDisposable;
                    if( d != null ) d.Dispose();
                }
            }
            finally
            {
                // This finally block also runs when binding throws. Connections are then released,
                // a content-changed event for the current element is raised, and the document is
                // marked modified either way.
                this.ClearResource();

                // 触发文档事件
                XTextElement ele = ownerDocument.CurrentElement;
                ContentChangedEventArgs args = new ContentChangedEventArgs( ownerDocument , ele , ContentChangedEventSource.DataBinding );
                // The event goes only to a current element that is a container or a checkbox; for
                // any other element, or none, no event is raised here.
                if( ele is XTextContainerElement )
                {
                    ( (XTextContainerElement)ele ).DocumentContentChanged( args );
                }
                else if( ele is XTextCheckBoxElementBase )
                {
                    ( (XTextCheckBoxElementBase)ele ).RaiseDocumentContentChanged( this , args );
                }
                ownerDocument.SetModified( true );
            }
            return c;
        }

        /// <summary>
        /// Writes one value into an element according to its type and invalidates it for redraw.
        /// Returns false, and invalidates nothing, for element types that no branch handles. Null
        /// and DBNull are both treated as empty.
        /// </summary>
        private bool SetInputText( XTextElement element , object value )
        {
            bool result = false;
            bool valueIsEmpty = ( value == null || DBNull.Value.Equals( value ) );
            if ( element is XTextContainerElement )
            {
                XTextContainerElement input_container = (XTextContainerElement)element;
                if( valueIsEmpty )
                {
                    input_container.SetText( null , true );
                }
                else
                {
                    input_container.SetText( value.ToString() , true );
                }
                result = true;
            }
            else if ( element is XTextCheckBoxElementBase )
            {
                XTextCheckBoxElementBase chk = (XTextCheckBoxElementBase)element;
                // A checkbox is checked only when the value converts to true; empty or
                // unconvertible values leave it unchecked, because the default passed is false.
                chk.Checked = ToBooleanValue( value , false );
                result = true;
            }
            else if ( element is XTextImageElement )
            {
                XTextImageElement img = (XTextImageElement)element;
                if ( valueIsEmpty )
                {
                    img.ImageData = null;
                }
                else if ( value is byte[] )
                {
                    img.ImageData = (byte[])value;
                }
                else if ( value is string )
                {
                    img.LoadImageFromBase64String( (string)value , false );
                }
                // Any other value type leaves the image unchanged, but it is still reported as
                // handled and is invalidated.
                result = true;
            }
            else if ( element is XTextObjectElement )
            {
                XTextObjectElement innT = (XTextObjectElement)element;
                if( valueIsEmpty )
                {
                    innT.Text = null;
                }
                else
                {
                    innT.Text = value.ToString();
                }
                result = true;
            }
            if ( result )
            {
                // Invalidation uses the element's own owner document, so the element must already
                // be attached to one.
                element.OwnerDocument.InvalidateElement( element );
            }
            return result;
        }

        #endregion
    }
}
