/*
 * Keeps a per-object table of explicitly set dependency-property values, where an absent entry
 * means the property's default, and provides the static helpers that copy, compare, reset, remove
 * and count entries in those tables. SetProperty is the checked write path: it checks the lock and
 * owner type, raises the preview event (which can cancel or replace the value), logs, drops
 * default-equal values unless DisableDefaultValue is set, and then calls DoValueChanged and raises
 * the changed event. Most static helpers write the table directly, so only some of them raise
 * events or call DoValueChanged. Every mutation resets the cached hash _Hash to 0 and most set
 * IsStringValueChanged.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics ;
using System.ComponentModel ;
using System.Xml.Serialization;
using PropertyValue = zzz.XDependencyProperty;
using PropertyCollection = zzz.XDependencyPropertyValueDictionary;
using PropertyChangedEventArgs1 = zzz.XDependencyPropertyChangedEventArgs;

namespace RenraNia.Common
{
	/// <summary>
	/// 具有依赖属性的对象
	/// </summary>
	[System.Runtime.InteropServices.ComVisible ( false )]
	[Serializable]
	public abstract partial class XDependencyObject
	{
        /// <summary>
        /// 禁用默认值标记 
        /// <para>@ DisableDefaultValue</para>
        /// <para>如果为true将禁用HTML，XML，索引对象等数据集合的默认值</para>
        /// </summary>
        [EditorBrowsable ( EditorBrowsableState.Advanced )]
        [XmlIgnore]
        [Browsable(false)]
        [DefaultValue ( false)]
        [DesignerSerializationVisibility ( DesignerSerializationVisibility.Hidden )]
        public bool DisableDefaultValue
        {
            // When true, SetProperty stores values equal to the default instead of removing them,
            // ClearSameValues does nothing, and CopyProperties writes new entries directly.
            get
            {
                return this.disableDefaultValue ;
            }
            set
            {
                this.disableDefaultValue = value;
            }
        }
        /// <summary>
        /// Cached result of GetValueHashCode; 0 means it must be recomputed, so every path that
        /// changes the table sets it back to 0.
        /// </summary>
        [NonSerialized]
        protected int _Hash;

		/// <summary>
		/// 是否被锁定
		/// <para>@ ValueLocked</para>
		/// </summary>
        [Browsable ( true )]
        [DesignerSerializationVisibility ( DesignerSerializationVisibility.Hidden )]
        [EditorBrowsable ( EditorBrowsableState.Advanced )]
        [XmlIgnore]
        [DefaultValue ( false )]
        public bool ValueLocked
        {
            // When true, SetProperty (except its fast path) and RemoveProperty throw
            // InvalidOperationException; the Copy*, Reset and Clear helpers do not check it.
            get
            {
                return this._Locked ;
            }
            set
            {
                this._Locked = value;
            }
        }
        
        [NonSerialized ]
        private bool _Locked ;

        /// <summary>
        /// Backing field for DisableDefaultValue, also read and swapped directly by CopyProperties.
        /// </summary>
        [NonSerialized ]
        private bool disableDefaultValue;

        /// <summary>
        /// 通知属性被改变的事件
        /// </summary>
        [NonSerialized]
        [DebuggerBrowsable ( DebuggerBrowsableState.Never )]
        private PropertyChangedEventHandler1 _PropertyValuePreviewChanged;

        /// <summary>
        /// 属性发生了改变的事件
        /// </summary>
        [NonSerialized]
        [DebuggerBrowsable ( DebuggerBrowsableState.Never )]
        private PropertyChangedEventHandler1 _PropertyValueChanged;

		/// <summary>
		/// 属性集合
		/// </summary>
        protected PropertyCollection _Properties;

        /// <summary>
        /// 构造函数：属性表为空
        /// </summary>
        protected XDependencyObject()
        {
            // The table starts empty, so every property reads as its default until set.
            _Properties = new PropertyCollection();
            // Binds the collection to this object before any lookup uses it.
            _Properties.SetOwner(this);
        }
        
		/// <summary>
		/// 属性值集合
		/// </summary>
		/// <exception cref="System.ObjectDisposedException"></exception>
		protected Dictionary<PropertyValue, object> GetProperties()
		{
            // Returns the live table, so writes through it skip lock checks, default trimming and
            // events.
            _Properties.ThrowExceptionIfDisposed(this);
			return _Properties;
		}

        /// <summary>
        /// 属性值集合
        /// </summary>
        /// <exception cref="System.ObjectDisposedException"></exception>
        protected Dictionary<PropertyValue, object> PropertyValues
        {
            get
            {
                // Same live table as GetProperties, with the same disposal check.
                _Properties.ThrowExceptionIfDisposed(this);
                return _Properties;
            }
        }

		/// <summary>
		/// 删除指定名称的依赖属性对象
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
		public static bool RemoveProperty(
			XDependencyObject obj , 
			string name )
		{
			// Fails before the lock check, so a null object or empty name throws
			// ArgumentNullException even on a locked object.
			if( obj == null )
				throw new System.ArgumentNullException( "obj" );
			if( string.IsNullOrEmpty( name ))
				throw new ArgumentNullException( "name" );
			obj.ThrowExceptionIfValueLocked();
			Dictionary<PropertyValue, Object>.KeyCollection keys = obj._Properties.Keys;
			// Names match case-insensitively; only the first match is removed.
			foreach( PropertyValue key in keys )
			{
				if( string.Compare( key.GetName() , name , true ) == 0 )
				{
                    obj._Hash = 0 ;
					// The method returns right after Remove, so the key enumeration is never
					// resumed after the table changes.
					obj._Properties.Remove( key ); 
                    obj.IsStringValueChanged = true;
					obj.DoValueChanged( key );
					return true;
				}
			}
			// False means no set value had that name; a property still at its default is not
			// counted as found.
			return false;
		}

		/// <summary>
		/// 为尚未设置的指定名称的属性设置值
		/// </summary>
		/// <param name="names">以逗号分隔的属性名称</param>
		/// <param name="src">提供属性值的对象，为空则使用默认值</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
		public static void ResetProperties(
			XDependencyObject p0 ,
			string names ,
			XDependencyObject src )
		{
			// A null target or empty name list is a silent no-op, and the lock is not checked.
			if( string.IsNullOrEmpty( names ) || p0 == null ) return;
			// Names are not trimmed, so in "Width, Height" the second name is looked up with its
			// leading space.
			string[] items = names.Split( ','); 
			foreach( string name in items )
			{
				// 跳过已经设置的属性
				bool found = false;
				// Case-insensitive, culture-aware search; a property already present keeps its
				// value.
				foreach( PropertyValue key in p0.GetProperties().Keys )
				{
					if( key.GetName().Equals( name , StringComparison.CurrentCultureIgnoreCase ) )
					{
						found = true;
						break;
					}
				}
                if (found)
                {
                    // 被跳过
                    continue ;
                }
				// Resolves the name against the target's runtime type; names with no matching
				// property are skipped.
				PropertyValue pv = PropertyValue.GetProperty( p0.GetType() , name );
				if( pv == null )
				{
					continue;
				}
				// With a source, the value is src.GetProperty, i.e. the source's stored value or
				// its default. Either way it is written straight into the table, so even a
				// default-equal value becomes a stored entry.
				if( src != null )
				{
					// 设置为指定的属性
					p0.GetProperties()[ pv ] = src.GetProperty( pv );
				}
				else
				{
					// 回到默认值
					p0.GetProperties()[pv] = pv.GetDefaultValue();
				}
                p0._Hash = 0;
                p0.IsStringValueChanged = true;
                // For example, names "Width,Height" with only Width set updates just Height and
                // calls DoValueChanged once.
                p0.DoValueChanged(pv);
			}
		}

		private void ThrowExceptionIfValueLocked()
		{
			if( this._Locked )
				throw new InvalidOperationException( "值已经被锁定");
		}

		/// <summary>
		/// 清空所有属性
		/// </summary>
        protected void ClearProperties()
        {
            if (_Properties != null)
            {
                // Stored values that implement IDisposable are disposed before the table is
                // emptied.
                foreach (object value in _Properties.Values)
                {
                    // 释放属性值资源
                    if (value is IDisposable)
                    {
                        DisposeUtil.Dispose((IDisposable)value);
                    }
                }
                _Properties.Clear();
                // 通知被清空了
                DoValueChanged (null) ;
            }
        }

		/// <summary>
		/// 增加属性变化事件
		/// </summary>
		/// <param name="value"></param>
		public event PropertyChangedEventHandler1 PropertyValueChanged
		{
			// Handlers go into the NonSerialized backing field, so they are not serialized with
			// the object.
			add
			{
				_PropertyValueChanged += value;
			}
			remove
			{
				_PropertyValueChanged -= value;
			}
		}
        /// <summary>
        /// 属性发生改变的预览事件
        /// </summary>
        public event PropertyChangedEventHandler1 PropertyValuePreviewChanged
        {
            // Preview handlers run inside SetProperty before the write and can cancel it or
            // replace the value.
            add
            {
                _PropertyValuePreviewChanged += value;
            }
            remove
            {
                _PropertyValuePreviewChanged -= value;
            }
        }

		/// <summary>
		/// 设置依赖属性值
		/// </summary>
		/// <param name="p0"></param>
		/// <param name="p1"></param>
		/// <param name="replaceOldValue"></param>
		/// <returns>复制的属性个数</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
		public static int CopyProperties(
			XDependencyObject p0 ,
			XDependencyObject p1 ,
			bool replaceOldValue )
		{
			// Same instance or a null argument copies nothing and returns 0.
			if( p0 == p1 ) return 0;
			if( p0 == null || p1 == null ) return 0 ;
			int result = 0;
			p1._Hash = 0;
			// Walks only the source's explicitly set properties; defaults are not copied.
			foreach( PropertyValue key in p0.GetProperties().Keys )
			{
                if (p1.GetProperties().ContainsKey(key))
                {
                    // Without replaceOldValue, keys already present on the target keep their
                    // values and are not counted.
                    if (replaceOldValue == false)
                    {
                        continue;
                    }
                    // The target's flag is temporarily set to the source's for the write and
                    // restored before DoValueChanged runs.
                    bool back = p1.disableDefaultValue;
                    p1.disableDefaultValue = p0.disableDefaultValue;
                    // Overwrites directly, bypassing the lock check and the preview and changed
                    // events.
                    object v0 = p0.GetProperties()[key];
                    if (v0 is ICloneable)
                    {
                        v0 = ((ICloneable)v0).Clone();
                    }
                    p1.GetProperties()[key] = v0;
                    p1.IsStringValueChanged = true;
                    p1.disableDefaultValue = back;
                    p1.DoValueChanged(key);
                    result++;
                    continue;
                }
                // 注意：不能直接复制属性值否则xml的副本改变属性值将影响源XML
                object v1 = p0.GetProperty(key);
                if (v1 is ICloneable)
                {
                    v1 = ((ICloneable)v1).Clone();
                }
                // If either side disables defaults, the value is stored as is; otherwise
                // SetProperty applies the lock, owner-type check, events and default trimming.
                if (p0.disableDefaultValue || p1.disableDefaultValue)
                {
                    p1.GetProperties()[key] = v1;
                    p1.IsStringValueChanged = true;
                    p1.DoValueChanged(key);
                }
                else
                {
                    p1.SetProperty(key, v1);
                }
                // Counted even when SetProperty drops the value as default or a preview handler
                // cancels it.
                result++;
			}
			return result;
		}

        /// <summary>
        /// 直接复制属性值
        /// </summary>
        /// <param name="p0"></param>
        /// <param name="p1"></param>
        /// <param name="replaceOldValue">是否覆盖已有的属性值</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void CopyPropertyValues(
            XDependencyObject p0,
            XDependencyObject p1,
            bool replaceOldValue)
        {
            if (p0 == p1) return;
            if (p0 == null || p1 == null) return;
            p1._Hash = 0;
            // Raw copy: no lock check, no events and no DoValueChanged, only cloning of ICloneable
            // values.
            foreach (PropertyValue key in p0._Properties.Keys)
            {
                if (key == null)
                {
                    throw new NullReferenceException();
                }
                // With replaceOldValue false, existing target entries are kept.
                if (replaceOldValue == false && p1._Properties.ContainsKey(key))
                {
                    continue;
                }
                object v1 = p0._Properties[key];
                if (v1 is ICloneable)
                {
                    v1 = ((ICloneable)v1).Clone();
                }
                p1._Properties[key] = v1;
                p1.IsStringValueChanged = true;
            }
        }

        /// <summary>
        /// 清空目标对象的属性后复制所有的属性值
        /// </summary>
        /// <param name="p0"></param>
        /// <param name="p1"></param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void CopyAllProperties(
            XDependencyObject p0,
            XDependencyObject p1)
        {
            if (p0 == p1) return;
            if (p0 == null || p1 == null) return;
            // The target's old values are removed without being disposed, unlike ClearProperties,
            // and no change notification is raised.
            p1.GetProperties().Clear();
            p1._Hash = 0;
            foreach (KeyValuePair<PropertyValue, object> item in p0._Properties)
            {
                object v1 = item.Value;
                if (v1 is ICloneable)
                {
                    v1 = ((ICloneable)v1).Clone();
                }
                // Add is safe here because the target was emptied just above.
                p1._Properties.Add(item.Key, v1);
            }
            p1.IsStringValueChanged = true;
        }

        /// <summary>
        /// 比较对象是否相等
        /// </summary>
        /// <param name="p0"></param>
        /// <param name="p1"></param>
        /// <returns></returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool Equals(
            XDependencyObject p0 ,
            XDependencyObject p1 )
        {
            // Returns true for the same instance or when both arguments are null.
            if (p0 == p1) return true;
            if (p0 == null || p1 == null) return false;
            Dictionary<PropertyValue, object> values = p1._Properties;
            // Tables of different sizes can never be equal, so counting first avoids the walk.
            if (p0._Properties.Count != values.Count)
            {
                return false;
            }
            foreach (KeyValuePair<PropertyValue, object> item in p0._Properties)
            {
                object v = null;
                if (values.TryGetValue(item.Key, out v) == false)
                {
                    return false;
                }
                // Values compare with object.Equals, so two null values match; {A=1} vs {A=1} is
                // true, {A=1} vs {A=2} is false.
                if (object.Equals(item.Value, v) == false)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 判断是否设置了指定的属性
        /// </summary>
        /// <param name="p0"></param>
        /// <param name="p1"></param>
        /// <returns></returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool ContainsProperty(
            XDependencyObject p0,
            PropertyValue p1)
        {
            // Tests only explicitly stored entries; a property at its default returns false.
            return p0._Properties.ContainsKey(p1);
        }

        /// <summary>
        /// 判断是否设置了指定的属性，参数为空时返回false
        /// </summary>
        /// <param name="p0"></param>
        /// <param name="p1"></param>
        /// <returns></returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool HasPropertyValue(
            XDependencyObject p0 ,
            PropertyValue p1 )
        {
            // Null-tolerant form of ContainsProperty: any null argument or table gives false.
            if (p0 == null || p1 == null || p0._Properties == null )
                return false  ;
            return p0._Properties.ContainsKey(p1);
        }

        /// <summary>
        /// 判断是否设置了指定名称的属性
        /// </summary>
        /// <param name="p0"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool ContainsProperty(
            XDependencyObject p0,
            string name)
        {
            // A null, empty or whitespace-only name throws ArgumentNullException.
            if (p0 == null) throw new ArgumentNullException("obj");
            if (name == null || name.Trim().Length == 0)
                throw new ArgumentNullException("name");
            if (p0._Properties != null && p0._Properties.Count > 0)
            {
                // The trimmed name is compared ordinally, ignoring case.
                name = name.Trim();
                foreach (PropertyValue key in p0._Properties.Keys)
                {
                    if (string.Compare(key.GetName(), name, StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 获得样式设置的属性个数: how many settings of the style differ from a new style
        /// (ContentStyle.GetChangedValueCount); 0 for null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int GetStyleDependencyObjectCount(RenraNia.Drawing.ContentStyle style)
        {
            // Reports 0 for a null style; otherwise the count comes from the style itself.
            return style == null ? 0 : style.GetChangedValueCount();
        }

        /// <summary>
        /// 复制样式的所有设置 (ContentStyle.CopyValuesTo); nothing when either is null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void CopyValues(RenraNia.Drawing.ContentStyle source, RenraNia.Drawing.ContentStyle target)
        {
            // Does nothing unless both styles are given.
            if (source != null && target != null)
            {
                source.CopyValuesTo(target);
            }
        }

        /// <summary>
        /// 获得设置的属性个数
        /// </summary>
        /// <param name="p0"></param>
        /// <returns></returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int GetPropertyCount(XDependencyObject p0)
        {
            if (p0 == null)
            {
                return 0;
            }
            // Counts stored entries only, not properties at their default.
            return p0._Properties.Count;
        }

		/// <summary>
		/// 删除和参照对象相同的属性值，参照对象为空则删除等于默认值的属性值
		/// </summary>
		/// <returns>删除的属性个数</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
		public static int ClearSameValues(
            XDependencyObject p0,
            XDependencyObject p1)
		{
			if( p0 == null )
				return 0;
            if (p0 == p1)
                return 0;
            // With defaults disabled, default-equal entries are meaningful, so nothing is removed.
            if (p0.DisableDefaultValue)
                return 0;
            int result = 0;
            p0._Hash = 0;
            if (p1 != null)
            {
                // Keys are copied to a list so entries can be removed while looping.
                List<PropertyValue> keys = new List<PropertyValue>(p0._Properties.Keys);
                foreach (PropertyValue v in keys)
                {
                    foreach (PropertyValue v2 in p1._Properties.Keys)
                    {
                        // A value is removed only when the reference object has the same property
                        // key and an equal value. For example, p0 {A=1,B=2} and p1 {A=1,B=3}
                        // removes A and returns 1.
                        if (object.ReferenceEquals(v, v2)
                            && object.Equals(p0._Properties[v], p1._Properties[v]))
                        {
                            p0._Properties.Remove(v);
                            p0.IsStringValueChanged = true;
                            p0.DoValueChanged(v);
                            result++;
                        }
                    }
                }
            }
            else
            {
                List<PropertyValue> keys =
                    new List<PropertyValue>(p0._Properties.Keys);
                foreach (PropertyValue v in keys)
                {
                    // With no reference object, entries whose value equals the property default
                    // are removed, because an absent entry already reads as the default.
                    if (object.Equals(v.GetDefaultValue(), p0._Properties[v]))
                    {
                        p0._Properties.Remove(v);
                        p0.DoValueChanged(v);
                        p0.IsStringValueChanged = true;
                        result++;
                    }
                }
            }
			return result;
		}

        /// <summary>
        /// 获得属性值，未设置时返回默认值
        /// </summary>
        /// <param name="property"></param>
        /// <returns></returns>
        protected virtual object GetProperty(PropertyValue property)
        {
            // Checks run in order: null property, then disposal.
            if (property == null)
            {
                throw new ArgumentNullException(nameof(property));
            }
            _Properties.ThrowExceptionIfDisposed(this);
            object result = null;
            // A stored null is returned as null, not replaced by the default.
            if (_Properties.TryGetValue(property, out result))
            {
                return result;
            }
            return property.GetDefaultValue();
        }

        /// <summary>
        /// 是否直接设置属性值而不进行检查和通知
        /// </summary>
        /// <returns></returns>
        protected virtual bool UseFastSetProperty()
        {
            // Subclasses return true to make SetProperty take its unchecked path.
            return false;
        }

        /// <summary>
        /// 设置属性值
        /// </summary>
        /// <param name="property"></param>
        /// <param name="value"></param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void SetProperty(PropertyValue property, object value)
        {
            // Fast path: no null, lock or owner checks, no hash reset, events, logging or
            // IsStringValueChanged. A default value removes an existing entry; in every other
            // case, including a default value with no entry, the value is stored.
            if (UseFastSetProperty())
            {
                if (_Properties.ContainsKey(property) && property.IsDefaultValue(value))
                {
                    _Properties.Remove(property);
                }
                else
                {
                    _Properties[property] = value;
                }
                return;
            }
            ThrowExceptionIfValueLocked();
            if (property == null)
            {
                throw new ArgumentNullException(nameof(property));
            }
            // The property must be declared for this object's type or a base of it; otherwise
            // ArgumentException with the owner type name.
            bool invalidType = !property.GetOwnerType().IsInstanceOfType(this);
            if (invalidType)
            {
                throw new ArgumentException(property.GetOwnerType().FullName);
            }
            // Reset before any early return, so a cancelled or no-op write still forces
            // GetValueHashCode to recompute.
            _Hash = 0;
            _Properties.ThrowExceptionIfDisposed(this);
            PropertyValueLogger logger = null;
            if (this is IPropertyLoggerContainer)
            {
                logger = ((IPropertyLoggerContainer)this).PropertyLogger;
            }
            // The old value (stored or default) is looked up only when a preview handler or logger
            // needs it.
            if (_PropertyValuePreviewChanged != null || logger != null)
            {
                object oldValue = null;
                if (_Properties.ContainsKey(property))
                {
                    oldValue = _Properties[property];
                }
                else
                {
                    oldValue = property.GetDefaultValue();
                }
                if (_PropertyValuePreviewChanged != null)
                {
                    PropertyChangedEventArgs1 args = new PropertyChangedEventArgs1(this, property, oldValue, value);
                    _PropertyValuePreviewChanged(this, args);
                    // A handled preview cancels the write completely: no store, DoValueChanged or
                    // changed event.
                    if (args.GetHandled())
                    {
                        return;
                    }
                    // Handlers may replace the value; the replaced value is the one logged and
                    // stored.
                    value = args.GetNewValue();
                }
                if (logger != null && logger.IsEnabled())
                {
                    logger.Log(this, property, oldValue, value);
                }
            }
            // Unless defaults are disabled, a default-equal value is represented by removing the
            // entry. For example, with default 0 and stored 5, setting 0 removes the entry and
            // notifies; setting 0 again returns here with no notification.
            if (disableDefaultValue == false && property.IsDefaultValue(value))
            {
                if (_Properties.ContainsKey(property) == false)
                {
                    return;
                }
                _Properties.Remove(property);
            }
            else
            {
                _Properties[property] = value;
            }
            DoValueChanged(property);
            if (_PropertyValueChanged != null)
            {
                // The changed event carries the new value as both its old and new value.
                PropertyChangedEventArgs1 e = new PropertyChangedEventArgs1(this, property, value, value);
                _PropertyValueChanged(this, e);
            }
            // Set last, after DoValueChanged and the changed event have run.
            IsStringValueChanged = true;
        }

        /// <summary>
        /// 使发生值改变事情
        /// </summary>
        protected virtual void DoValueChanged(PropertyValue prop)
		{
		}


        /// <summary>
        /// 属性值发生了改变
        /// </summary>
        [NonSerialized]
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool IsStringValueChanged;

        /// <summary>
        /// 获得所有属性值组成的字符串
        /// </summary>
        /// <param name="p0"></param>
        /// <returns></returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string GetPropertiesString(
            XDependencyObject p0 )
        {
            // Produces "Name=value" pairs joined by commas in table order, e.g. "A=1,B=" when B
            // holds null.
            if( p0 == null ) throw new ArgumentNullException( "obj" );
            StringBuilder sb = new StringBuilder();
            foreach( PropertyValue pv in p0._Properties.Keys )
            {
                if( sb.Length > 0 ) sb.Append( "," );
                sb.Append( pv.GetName() + "=" + p0._Properties[ pv ]?.ToString() );
            }
            return sb.ToString();
        }

        /// <summary>
        /// 哈希值
        /// </summary>
        /// <returns></returns>
        [EditorBrowsable ( EditorBrowsableState.Never )]
		public virtual int GetValueHashCode()
		{
			// Computed lazily and cached; a sum that happens to be 0 is recomputed on every call.
			if( _Hash == 0 )
			{
				int hash = 0;
				foreach( KeyValuePair<PropertyValue , object > p in _Properties )
				{
					// Addition makes the result independent of enumeration order; null values add
					// nothing.
					hash += p.Key.GetHashCode();
					if( p.Value != null )
						hash += p.Value.GetHashCode();
				}
				this._Hash = hash;
			}
			return _Hash;
		}

        /// <summary>
        /// Internal equivalent of the DisableDefaultValue setter.
        /// </summary>
        internal void SetDisableDefaultValue( bool value )
        {
            this.disableDefaultValue = value; 
        }

        /// <summary>
        /// Internal equivalent of the ValueLocked setter.
        /// </summary>
        internal void SetValueLocked(bool value)
        {
            this._Locked = value;
        }
    }
}
