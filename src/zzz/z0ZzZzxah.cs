/*
 * Keeps the resource names of one scope of a PdfResources owner, each mapped to an id in the
 * object table reached through owner.GetOwner().z0zfk(). Names are made from namePrefix plus a
 * running counter, skipping any name already used here or returned by the parent's
 * GetResourceNames for the same scope. z0jdk and z0gdk(id) name objects, z0ldk fetches the object
 * behind a name, and z0hdk copies the names into a PdfDictionary as references.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Collections;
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
using zzz;
using RenraNia.Writer.WordprocessingML;
using RenraNia.Writer.Security;
using RenraNia.Writer.Metas;
using RenraNia.Writer.Script;
using RenraNia.Writer.Dom.VersionInfos;
using RenraNia.Writer.WordprocessingMLBaseVisitors;
using RenraNia.Writer.Dom.Processing;
using RenraNia.WebServer.AST;
using RenraNia.Writer.EMailConverter;
using RenraNia.WebServer.Users;
using RenraNia.WebServer.Data;
using RenraNia.Writer.Rendering;

namespace zzz
{    
    internal class z0ZzZzxah
    {
        private readonly String namePrefix = default(String);
        private readonly String scope = default(String);
        private Int32 counter = default(Int32);
        private readonly PdfResources owner = default(PdfResources);
        private readonly Dictionary<String,Int32> names = new Dictionary<String,Int32>( );
        /// <summary>
        /// Get name string of the object.
        /// </summary>
        internal String z0gdk( Int32 id )
        {
            // A fresh name is made and recorded only when no name holds this id, so repeated calls
            // with one id return the same name.
            var name = this.z0fdk( id );
            if( String.IsNullOrEmpty( name ) )
            {
                name = this.NewName( );
                this.names.Add( name , id );
            }
            return name;
        }
        /// <summary>
        /// Get name string of specified object.
        /// </summary>
        internal String z0fdk( Int32 id )
        {
            // This is a linear scan. If several names hold the id, the first one in the
            // dictionary's enumeration is returned.
            foreach( var entry in this.names )
            {
                if( entry.Value == id )
                {
                    return entry.Key;
                }
            }
            return null;
        }
        internal z0ZzZzxah( PdfResources owner , String scope , String namePrefix )
        {
            this.owner = owner;
            this.scope = scope;
            this.namePrefix = namePrefix;
        }
        private String MakeUnique( String name , ICollection<String> usedNames )
        {
            // For example, with prefix "F", counter 0 and "F0" already used, "F0" is drawn, then
            // "F1" is tried and returned, leaving counter at 2.
            for( ; usedNames.Contains( name ) ; name = this.NextCandidate( ) ) ;
            return name;
        }
        internal T z0ldk<T>( String name , DCFunc<ObjectReferenceTable , Object , T> factory )
            where T : ResourceObject
        {
            var registry = this.owner.GetOwner( ).z0zfk( );
            // Only names recorded here can be resolved, and an unknown name throws
            // NotSupportedException.
            if( !this.names.TryGetValue( name , out Int32 id ) )
            {
                throw new NotSupportedException( );
            }
            // The factory is wrapped, not called here. It receives the table and the table's
            // stored value for the id.
            return registry.GetObject<T>( id , ( ) => factory( registry , registry.GetValue( id ) ) );
        }
        internal void z0gdk( String name , Int32 id )
        {
            // Overwrites any id this name held and leaves the counter alone, so later generated
            // names skip it through z0ddk.
            this.names[ name ] = id;
        }
        internal void z0kdk<T>( String name , DCFunc<String , T> factory )
            where T : ResourceObject
        {
        }
        internal String z0jdk<T>( T item , Boolean flag )
            where T : ResourceObject
        {
            // Looks up the item's own id first, so an object that already has a name keeps it.
            var name = this.z0fdk( item.z0ldk( ) );
            if( !String.IsNullOrEmpty( name ) )
            {
                return name;
            }
            name = this.NewName( );
            // The stored id is the one the registry's Register returns for item.
            this.names.Add( name , this.owner.GetOwner( ).z0zfk( ).Register( item , flag ) );
            return name;
        }
        internal void z0hdk<T>( PdfDictionary target , DCFunc<String , T> factory )
            where T : ResourceObject
        {
            var registry = target.Writer;
            foreach( var entry in this.names )
            {
                // Names already in target are left untouched, so repeated calls add only new ones.
                if( target.ContainsKey( entry.Key ) )
                {
                    continue;
                }
                var key = entry.Key;
                target.Add( key , registry.GetReference( entry.Value , ( ) => factory( key ) ) );
            }
        }
        private String NewName( )
        {
            return this.MakeUnique( this.NextCandidate( ) , this.z0ddk( ) );
        }
        private String NextCandidate( )
        {
            return this.namePrefix + this.counter ++;
        }
        internal ICollection<String> z0ddk( )
        {
            // A fresh set is built on each call from this map's names plus, when a parent exists,
            // the parent's names for this scope.
            var usedNames = new HashSet<String>( this.names.Keys );
            var parent = this.owner.GetParent( );
            if( parent != null )
            {
                usedNames.UnionWith( parent.GetResourceNames( this.scope ) );
            }
            return usedNames;
        }
    }
}
