/*
 * Defines COM-visible link-list providers, a list that finds them by name, and an argument object
 * for list-source events. Each provider carries an Enabled flag and a Name. The list matches names
 * without regard to case: lookups see only enabled providers, while removal and the Names array
 * cover every entry. ListSourceEventArgs only holds values; its constructor fills host, services
 * and info, and Value stays null until a caller sets it.
 */
using System;
using System.Web.UI ;
using System.Web.UI.WebControls ;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using RenraNia.Common;
using RenraNia.Writer;
using RenraNia.Writer.Data;
using RenraNia.Writer.Controls;

namespace RenraNia.Writer.Data
{
	[DCPublishAPI()]
	[Guid("188C7BB8-B137-4F7A-8783-43A7CF0F0379")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComDefaultInterface(typeof(RenraNia.ComInterfaces.ILinkListProvider))]
	[Microsoft.VisualBasic.ComClass("188C7BB8-B137-4F7A-8783-43A7CF0F0379", "6271A999-743F-4068-80B4-E3D48EB288B3")]
	[ComVisible( true )]
	public class LinkListProvider : RenraNia.ComInterfaces.ILinkListProvider
    {
        /// <summary>
        /// The base implementation does nothing, so a plain LinkListProvider leaves args untouched;
        /// derived classes override this to supply items.
        /// </summary>
        [DCPublishAPI()]
        public virtual void GetListItems( GetLinkListItemsEventArgs args )
        {
        }


        /// <summary>
        /// Starts true, so a new provider is found by GetEnabledProvider and ContainsName until it
        /// is switched off.
        /// </summary>
        private bool _Enabled = true;
        [DCPublishAPI()]
        public bool Enabled
        {
            get
            {
                return _Enabled;
            }
            set
            {
                _Enabled = value;
            }
        }
        /// <summary>
        /// Starts null; string.Compare treats two nulls as equal, so a lookup for a null name
        /// matches an unnamed provider.
        /// </summary>
        private string _Name = null;
        [DCPublishAPI()]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                _Name = value;
            }
        }
	}

    [DCPublishAPI()]
    [Guid("D030F4E0-C4EF-4370-9F07-4FA1AFC62C7D")]
    [Microsoft.VisualBasic.ComClass("D030F4E0-C4EF-4370-9F07-4FA1AFC62C7D", "36702F82-E65E-4F65-8CE8-8A9F8BF7CC5C")]
    [System.Diagnostics.DebuggerDisplay("Count={ Count }")]
    [System.Diagnostics.DebuggerTypeProxy(typeof(ListDebugView))]
    [ComDefaultInterface(typeof(RenraNia.ComInterfaces.ILinkListProviderList))]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class LinkListProviderList : System.Collections.Generic.List<LinkListProvider>, RenraNia.ComInterfaces.ILinkListProviderList
    {
        /// <summary>
        /// Removes only the first provider whose name matches without regard to case, enabled or
        /// not. The method returns right after Remove because continuing the foreach over a changed
        /// List would throw InvalidOperationException.
        /// </summary>
        public bool RemoveByName(string name)
        {
            foreach (LinkListProvider p in this)
            {
                if (string.Compare(p.Name, name, true) == 0)
                {
                    this.Remove(p);
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Reports false for a provider that is present but disabled, because it goes through
        /// GetEnabledProvider.
        /// </summary>
        public bool ContainsName(string name)
        {
            return this.GetEnabledProvider(name) != null;
        }
        /// <summary>
        /// Scans in list order and returns the first enabled match, so if "Drugs" and "DRUGS" are
        /// both enabled, the earlier one wins; null means no enabled match.
        /// </summary>
        public LinkListProvider GetEnabledProvider(string name)
        {
            foreach (LinkListProvider p in this)
            {
                if (p.Enabled && string.Compare(p.Name, name, true) == 0)
                {
                    return p;
                }
            }
            return null;
        }
        /// <summary>
        /// Builds a new array on each read, in list order, including disabled providers and null
        /// names; an empty list yields a zero-length array.
        /// </summary>
        public string[] Names
        {
            get
            {
                string[] names = new string[this.Count];
                for (int iCount = 0; iCount < this.Count; iCount++)
                {
                    names[iCount] = this[iCount].Name;
                }
                return names;
            }
        }


    }

    /// <summary>
    /// 选择策略参数
    /// </summary>
    [Guid("A86C02C1-8CD2-4BF8-AF73-CEA4D4FD65C2")]
    [Microsoft.VisualBasic.ComClass("A86C02C1-8CD2-4BF8-AF73-CEA4D4FD65C2", "D277A42C-60D7-4E35-B466-2AEE388EA5FF")]
    [ComDefaultInterface(typeof(RenraNia.ComInterfaces.IListSourceEventArgs))]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class ListSourceEventArgs : RenraNia.ComInterfaces.IListSourceEventArgs
    {
        /// <summary>
        /// Stores the arguments as given without checking for null.
        /// </summary>
        public ListSourceEventArgs(
            WriterAppHost host,
            IServiceProvider services , 
            ListSourceInfo info)
        {
            this._Host = host;
            this._Services = services;
            this._Info = info;
        }
        private ListSourceInfo _Info = null;
        /// <summary>
        /// 数据源信息对象
        /// </summary>
        public ListSourceInfo Info
        {
            get
            {
                return _Info;
            }
            set
            {
                _Info = value;
            }
        }

        /// <summary>
        /// 服务对象
        /// </summary>
        private IServiceProvider _Services = null;
        /// <summary>
        /// 服务对象
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)]
        public IServiceProvider Services
        {
            get
            {
                return _Services;
            }
            set
            {
                _Services = value;
            }
        }

        /// <summary>
        ///  选择结果
        /// </summary>
        private object _Value = null;
        /// <summary>
        ///  选择结果
        /// </summary>
        public object Value
        {
            get
            {
                return _Value;
            }
            set
            {
                _Value = value;
            }
        }

        /// <summary>
        /// 应用程序控制对象
        /// </summary>
        private WriterAppHost _Host = null;
        /// <summary>
        /// 应用程序控制对象
        /// </summary>
        public WriterAppHost Host
        {
            get
            {
                return _Host;
            }
            set
            {
                _Host = value;
            }
        }
    }
}
