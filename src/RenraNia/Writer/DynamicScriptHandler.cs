using System;
using System.Collections.Generic;
using System.Text;
using System.Reflection;
using RenraNia.Design;
namespace RenraNia.Writer
{
	/// <summary>
	/// Compiles small wrapper classes in memory, so that a delegate can be
	/// attached to an event that uses another delegate type.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible( false )]
	internal static class DynamicScriptHandler
	{
		/// <summary>
		/// One wrapper class, compiled or still waiting to be compiled
		/// </summary>
		private class _JITItem
		{
			/// <summary>
			/// Name of the dynamically created class
			/// </summary>
			public string JITTypeName = null;
			/// <summary>
			/// Dynamically created class
			/// </summary>
			public Type JITType = null;
			/// <summary>
			/// The type of the event handling function
			/// </summary>
			public Type DelegateType = null;
			/// <summary>
			/// The type of the delegate that is wrapped
			/// </summary>
			public Type EventArgsType = null;
		}
		/// <summary>
		/// List of the wrapper classes
		/// </summary>
		private static List<_JITItem> _SystemList;
		/// <summary>
		/// Type counter
		/// </summary>
		private static int _TypeCount;
		/// <summary>
		/// Type that marks a wrapper class that could not be created
		/// </summary>
		private static readonly Type _DocumentLibraryType;

		
		/// <summary>
		/// Static constructor
		/// </summary>
		static DynamicScriptHandler()
		{
			// DocumentLibrary is only a marker here: a JITType equal to it means the wrapper was
			// looked for after a successful compile but not found, so it is never compiled again.
			_DocumentLibraryType = typeof( DocumentLibrary );
			_SystemList = new List<_JITItem>();
			_TypeCount = 0;
		}

		/// <summary>
		/// Creates the source code of all wrapper classes that are not compiled yet
		/// </summary>
		/// <param name="nameSpace">Namespace of the created classes</param>
		/// <param name="refTypes">Collects the types the created code refers to</param>
		/// <returns>Created source code, null if there is nothing to compile</returns>
		private static string CreateCSCode( string nameSpace , List<Type> refTypes )
		{
			StringBuilder rvalue = new StringBuilder();
			rvalue.AppendLine( CodeStrings.FileHeader );
			rvalue.AppendLine( CodeStrings.NamespacePrefix + nameSpace );
			rvalue.AppendLine( CodeStrings.TypeBlockStart );
			bool hasItem = false;
			foreach( _JITItem item in _SystemList )
			{
				// Only pending items are emitted; a set JITType, including the failure marker,
				// means the item is done.
				if( item.JITType != null || item.DelegateType == null || item.EventArgsType == null )
				{
					continue;
				}
				hasItem = true;
				if( refTypes.Contains( item.DelegateType ) == false )
				{
					refTypes.Add( item.DelegateType );
				}
				if( refTypes.Contains( item.EventArgsType ) == false )
				{
					refTypes.Add( item.EventArgsType );
				}
				MethodInfo delegateMethod = item.DelegateType.GetMethod( CodeStrings.InvokeMethodName );
				MethodInfo handleMethod = item.EventArgsType.GetMethod( CodeStrings.InvokeMethodName );
				// _TypeCount also numbers the namespaces, so class names stay unique across every
				// compile and can later be found by simple name.
				item.JITTypeName = CodeStrings.JITClassPrefix + System.Convert.ToString( _TypeCount++ );

				rvalue.AppendLine( CodeStrings.ClassPrefix + item.JITTypeName );
				rvalue.AppendLine( CodeStrings.TypeBlockStart );
				rvalue.AppendLine( CodeStrings.PublicPrefix + item.DelegateType.FullName + CodeStrings.HandlePropertySuffix );
				rvalue.AppendLine( CodeStrings.MemberBlockStart );
				rvalue.AppendLine( CodeStrings.HandleGetterPrefix + item.DelegateType.FullName + CodeStrings.HandleGetterSuffix );
				rvalue.AppendLine( CodeStrings.MemberBlockEnd );
				rvalue.AppendLine( CodeStrings.PublicPrefix + item.EventArgsType.FullName + CodeStrings.HandleFieldSuffix );
				rvalue.AppendLine();

				// Method with the signature of the event handling function
				rvalue.Append( CodeStrings.PublicPrefix );
				rvalue.Append( DesignUtils.GetCSharpTypeName( delegateMethod.ReturnType ) );
				if( refTypes.Contains( delegateMethod.ReturnType ) == false )
				{
					refTypes.Add( delegateMethod.ReturnType );
				}
				rvalue.Append( CodeStrings.InvokeMethodStart );
				ParameterInfo[] delegateParameters = delegateMethod.GetParameters();
				for( int iCount = 0 ; iCount < delegateParameters.Length ; iCount ++ )
				{
					if( iCount > 0 )
					{
						rvalue.Append( CodeStrings.ParameterSeparator );
					}
					ParameterInfo p = delegateParameters[ iCount ];
					// A parameter that is both in and out is emitted as ref, one that is only out
					// as out.
					if( p.IsIn && p.IsOut )
					{
						rvalue.Append( CodeStrings.RefModifier );
					}
					else if( p.IsOut )
					{
						rvalue.Append( CodeStrings.OutModifier );
					}
					rvalue.Append( DesignUtils.GetCSharpTypeName( p.ParameterType ) + CodeStrings.Space + p.Name );
				}
				rvalue.Append( ')' );
				rvalue.AppendLine();
				rvalue.AppendLine( CodeStrings.MemberBlockStart );
				rvalue.AppendLine( CodeStrings.HandleCheckLine );
				rvalue.AppendLine( CodeStrings.HandleCheckBlock );
				rvalue.Append( CodeStrings.HandleCallPrefix );

				// Pass the parameters to the wrapped delegate by position,
				// parameters that don't match get their default value
				ParameterInfo[] handleParameters = handleMethod.GetParameters();
				// Arguments are matched by position only. For example, a target (object sender,
				// EventArgs e) calling a handle (object sender) passes sender, while a handle (int
				// x) gets default(int) as a literal.
				for( int iCount = 0 ; iCount < handleParameters.Length ; iCount ++ )
				{
					if( iCount > 0 )
					{
						rvalue.Append( ',' );
					}
					bool matched = false;
					ParameterInfo handleParameter = handleParameters[ iCount ];
					if( iCount < delegateParameters.Length )
					{
						ParameterInfo delegateParameter = delegateParameters[ iCount ];
						// Assignability runs from the target's parameter to the handle's, so a
						// handle may take a base type of what the event supplies.
						if( handleParameter.ParameterType.Equals( delegateParameter.ParameterType )
							|| handleParameter.ParameterType.IsAssignableFrom( delegateParameter.ParameterType ) )
						{
							matched = true;
							if( handleParameter.IsOut && handleParameter.IsIn )
							{
								rvalue.Append( CodeStrings.RefModifier );
							}
							else if( handleParameter.IsOut )
							{
								rvalue.Append( CodeStrings.OutModifier );
							}
							rvalue.Append( delegateParameter.Name );
						}
					}
					if( matched == false )
					{
						object defaultValue = RenraNia.Writer.Data.ValueConvertHelper.GetDefaultValue( handleParameter.ParameterType );
						rvalue.Append( DesignUtils.GetCSharpValueCode( defaultValue ) );
					}
				}
				rvalue.Append( CodeStrings.StatementEnd );
				rvalue.AppendLine();
				rvalue.AppendLine( CodeStrings.MethodEnd );
				rvalue.AppendLine( CodeStrings.MemberBlockEnd );
				rvalue.AppendLine( CodeStrings.ClassEnd );
			}
			// With nothing pending, null is returned before the namespace is closed, and the
			// caller skips compiling.
			if( hasItem == false )
			{
				return null;
			}
			rvalue.AppendLine( CodeStrings.NamespaceEnd );
			return rvalue.ToString();
		}

		/// <summary>
		/// Returns a delegate of the given type that calls the given delegate
		/// </summary>
		/// <param name="handle">Delegate to call</param>
		/// <param name="delegateType">Delegate type</param>
		/// <returns>Delegate, null if it could not be created</returns>
		public static Delegate CreateDelegate( 
			Delegate handle		 , 
			Type delegateType	)
		{
			if( handle == null )
			{
				return null;
			}
			if( delegateType == null )
			{
				throw new ArgumentNullException( CodeStrings.DelegateTypeParameterName );
			}
			// A handle that already has the requested type is returned as is, with nothing
			// compiled.
			if( delegateType.IsInstanceOfType( handle ) == true )
			{
				return handle;
			}
			Type jitType = null;
			// The lock serializes the lookup, the counter and the compile, since CreateInitType
			// and CreateCSCode change shared static state.
			lock( _SystemList )
			{
				_JITItem arg = null;
				foreach( _JITItem item in _SystemList )
				{
					// The cache key is the pair of target delegate type and the handle's runtime
					// type. Each pair gets one compiled class, and each call creates a new
					// instance.
					if( item.DelegateType.Equals( delegateType ) && item.EventArgsType.Equals( handle.GetType() ) )
					{
						arg = item;
						break;
					}
				}
				if( arg == null )
				{
					arg = new _JITItem();
					arg.DelegateType = delegateType;
					arg.EventArgsType = handle.GetType();
					_SystemList.Add( arg );
					// This compiles every pending item into one assembly, not only the new one.
					CreateInitType();
				}
				else if( arg.JITType == null )
				{
					// JITType stays null when a compile failed before marking, so the item is
					// tried again here under a new name.
					CreateInitType();
				}
				jitType = arg.JITType;
				// A null type or the marker type means no wrapper is available, and the caller
				// gets null.
				if( jitType == null || jitType == _DocumentLibraryType )
				{
					return null;
				}
				//So far has been successfully obtained dynamically created type
				object tempObj = System.Activator.CreateInstance( jitType );
				//Get the dynamically created type in the field
				System.Reflection.FieldInfo tempFind = jitType.GetField( CodeStrings.HandleFieldName );
				//Set the wrapped delegate
				tempFind.SetValue( tempObj , handle );

				//Get the dynamically created type of the attribute
				System.Reflection.PropertyInfo findproperty = jitType.GetProperty( CodeStrings.HandlePropertyName );
				//The value of the Handle property is the created event handler.
				Delegate rvalue = (Delegate)findproperty.GetValue( tempObj , null );
				return rvalue;
			}
		}

		/// <summary>
		/// Create a dynamic type
		/// </summary>
		private static void CreateInitType()
		{
			string nameSpace = CodeStrings.NamespaceBaseName + System.Convert.ToString( _TypeCount++ );
			List<Type> refTypes = new List<Type>();
			string code = CreateCSCode( nameSpace , refTypes );
			if( string.IsNullOrEmpty( code ) )
			{
				return;
			}
			ScriptCompilerOptions tempOptions = new ScriptCompilerOptions();
			foreach( Type tt in refTypes )
			{
				tempOptions.AddReferencedType( tt );
			}
			tempOptions.GenerateInMemory = true;
			tempOptions.Language = RenraNia.Script.CompilerLanguage.CSharp;
			tempOptions.Code = code;

			//Perform compile
			if( tempOptions.Compile() == false )
			{
				// On a failed compile the items are left unmarked, so a later call retries them.
				return;
			}
			//Collect the compiled assembly
			System.Reflection.Assembly jitAssembly = tempOptions.GetCompiledAssembly();
			if( jitAssembly != null )
			{
				Type[] typeArray = jitAssembly.GetTypes();
				for( int iCount = 0 ; iCount < typeArray.Length ; iCount ++ )
				{
					Type tempCur = typeArray[ iCount ];
					foreach( _JITItem tempArgs in _SystemList )
					{
						if( tempCur.Name == tempArgs.JITTypeName )
						{
							tempArgs.JITType = tempCur;
							break;
						}
					}
				}
			}
			//Items that could not be created are marked, so they are not compiled again
			foreach( _JITItem item in _SystemList )
			{
				if( item.JITType == null )
				{
					item.JITType = _DocumentLibraryType;
				}
			}
		}
	}
}
