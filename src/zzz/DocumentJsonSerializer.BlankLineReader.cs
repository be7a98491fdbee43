using System.Drawing;
using System.ComponentModel.Design;
using RenraNia.Common;
using RenraNia.Writer.Dom;

namespace zzz
{
	public static partial class DocumentJsonSerializer
	{
		/// <summary>
		/// Each z0qdk overload is picked by the type of its second argument. It fills that instance
		/// in place and returns the same instance, so a caller may pass a new or an existing
		/// object.
		/// </summary>
		internal static XTextBlankLineElement z0qdk(z0ZzZznmk reader , XTextBlankLineElement element )
		{
			string name = default(string );
			// Reading stops when z0cfk returns false or the node kind becomes 13. If that happens
			// at once, the element is returned unchanged.
			while(reader.z0cfk()&&!(reader.z0idk()==(z0ZzZzfsk)13))
			{
				// Only kind 4 entries carry a name. The loop steps over every other node without
				// reading it.
				if(reader.z0idk()==(z0ZzZzfsk)4)
				{
					// The name is taken before z0cfk advances. Each branch then reads its value
					// from the position after that advance, so these two steps must stay in this
					// order.
					name=(string )reader.z0cdk();
					if(reader.z0cfk())
					{
						if(name==z0ZzZzvmk.z0cgj)
						{
							((XTextElement)element).ID = reader.z0wdk();
						}
						else if(name==z0ZzZzvmk.z0ptk)
						{
                            element.z0kdk(reader.z0gdk());
						}
						else if(name==z0ZzZzvmk.z0uuk)
						{
							// The nested list is read only when the value sits at kind 2. Any
							// other kind leaves Attributes as it was.
							if(reader.z0idk()==(z0ZzZzfsk)2)
							{
								element.Attributes=z0qdk(reader,new XAttributeList());
							}
						}
						else if(name==z0ZzZzvmk.z0rzk)
						{
							element.ContentReadonly=(RenraNia.Writer.ContentReadonlyState)reader.z0kdk(z0ZzZzvmk.z0gpj);
						}
						else if(name==z0ZzZzvmk.z0yuj)
						{
							element.z0zfk(reader.z0edk());
						}
						else if(name==z0ZzZzvmk.z0cik)
						{
							element.EmitDataFieldName = reader.z0wdk();
						}
						else if(name==z0ZzZzvmk.z0ppk)
						{
							// Single-object values such as the data source and the link info are
							// gated on kind 1, while lists are gated on kind 2.
							if(reader.z0idk()==(z0ZzZzfsk)1)
							{
								element.z0zfk(z0qdk(reader,new RenraNia.Writer.Data.DCEmitDataSource()));
							}
						}
						else if(name==z0ZzZzvmk.z0unj)
						{
							element.z0ldk(reader.z0edk());
						}
						else if(name==z0ZzZzvmk.z0gbk)
						{
							element.z0hdk(reader.z0wdk());
						}
						else if(name==z0ZzZzvmk.z0qmk)
						{
							element.z0zfk(reader.z0wdk());
						}
						else if(name==z0ZzZzvmk.z0zwj)
						{
							// Plain assignments keep the last value when a name appears more than
							// once.
							element.Height=reader.z0qdk();
						}
						else if(name==z0ZzZzvmk.z0xfj)
						{
							element.JavaScriptForClick = reader.z0wdk();
						}
						else if(name==z0ZzZzvmk.z0tzk)
						{
							element.z0ldk(reader.z0wdk());
						}
						else if(name==z0ZzZzvmk.z0lqk)
						{
							if(reader.z0idk()==(z0ZzZzfsk)1)
							{
								element.LinkInfo=z0qdk(reader,new RenraNia.Common.HyperlinkInfo());
							}
						}
						else if(name==z0ZzZzvmk.z0ock)
						{
							element.Name=reader.z0wdk();
						}
						else if(name==z0ZzZzvmk.z0sdj)
						{
							element.z0ldk(reader.z0qdk());
						}
						else if(name==z0ZzZzvmk.z0iak)
						{
							element.OffsetY = reader.z0qdk();
						}
						else if(name==z0ZzZzvmk.z0gbj_caldavel20250110151206)
						{
							element.PrintVisibility=(RenraNia.Writer.ElementVisibility)reader.z0kdk(z0ZzZzvmk.z0fej);
						}
						else if(name==z0ZzZzvmk.z0mnj)
						{
							if(reader.z0idk()==(z0ZzZzfsk)2)
							{
								element.z0zfk(z0qdk(reader,new PropertyExpressionInfoList()));
							}
						}
						else if(name==z0ZzZzvmk.z0nej_caldavel20250110151206)
						{
							if(reader.z0idk()==(z0ZzZzfsk)2)
							{
								element.ScriptItems = z0qdk(reader,new RenraNia.Writer.Script.VBScriptItemList());
							}
						}
						else if(name==z0ZzZzvmk.z0hyj)
						{
							element.z0kdk(reader.z0wdk());
						}
						else if(name==z0ZzZzvmk.z0agj)
						{
							element.StyleIndex=reader.z0gdk();
						}
						else if(name==z0ZzZzvmk.z0xoj)
						{
							element.ToolTip = reader.z0wdk();
						}
						else if(name==z0ZzZzvmk.z0dvk)
						{
							element.z0zfk(reader.z0gdk());
						}
						else if(name==z0ZzZzvmk.z0kyj)
						{
							element.ValueExpression=reader.z0wdk();
						}
						else if(name==z0ZzZzvmk.z0nck)
						{
							element.Visible=reader.z0edk();
						}
						else if(name==z0ZzZzvmk.z0mqk)
						{
							element.ZOrderStyle = (RenraNia.Writer.Dom.ElementZOrderStyle)reader.z0kdk(z0ZzZzvmk.z0vek);
						}
						else
						{
							// Any name not matched above goes to the reader together with the
							// target object. A new stored name needs either a branch here or
							// handling in that call.
							reader.z0kdk(element, name);
						}
					}
				}
			}
			return element;
		}
		internal static RenraNia.Writer.Data.ListItem z0qdk( z0ZzZznmk reader , RenraNia.Writer.Data.ListItem item )
		{
			string name = default(string );
			// This is the same loop as the blank-line reader. It stops at kind 13 or when z0cfk
			// fails, and only kind 4 entries are named.
			while(reader.z0cfk()&&!(reader.z0idk()==(z0ZzZzfsk)13))
			{
				if(reader.z0idk()==(z0ZzZzfsk)4)
				{
					name=(string )reader.z0cdk();
					if(reader.z0cfk())
					{
						if(name==z0ZzZzvmk.z0xsk)
						{
							item.z0gdk(reader.z0wdk());
						}
						else if(name==z0ZzZzvmk.z0uoj)
						{
							item.z0ldk(reader.z0wdk());
						}
						else if(name==z0ZzZzvmk.z0hak)
						{
							item.z0fdk(reader.z0wdk());
						}
						else if(name==z0ZzZzvmk.z0wek)
						{
							item.z0zfk(reader.z0wdk());
						}
						else if(name==z0ZzZzvmk.z0zyk)
						{
							item.CheckedTime=reader.z0jdk();
						}
						else if(name==z0ZzZzvmk.z0csj)
						{
							item.EntryID=reader.z0wdk();
						}
						else if(name==z0ZzZzvmk.z0cgj)
						{
							item.ID=reader.z0wdk();
						}
						else if(name==z0ZzZzvmk.z0yyj)
						{
							item.z0zfk(reader.z0gdk());
						}
						else if(name==z0ZzZzvmk.z0jsk)
						{
							item.LonelyChecked=reader.z0edk();
						}
						else if(name==z0ZzZzvmk.z0hvj)
						{
							item.z0kdk(reader.z0wdk());
						}
						else if(name==z0ZzZzvmk.z0eyk)
						{
							item.SpellCode2=reader.z0wdk();
						}
						else if(name==z0ZzZzvmk.z0ydk)
						{
							item.SpellCode3=reader.z0wdk();
						}
						else if(name==z0ZzZzvmk.z0ujj)
						{
							item.z0jdk(reader.z0wdk());
						}
						else if(name==z0ZzZzvmk.z0nkj)
						{
							item.z0hdk(reader.z0wdk());
						}
						else
						{
							reader.z0kdk(item, name);
						}
					}
				}
			}
			return item;
		}
		internal static RenraNia.TemperatureChart.DCTimeLineImage z0qdk(z0ZzZznmk reader , RenraNia.TemperatureChart.DCTimeLineImage image)
		{
			string name = default(string );
			while(reader.z0cfk()&&!(reader.z0idk()==(z0ZzZzfsk)13))
			{
				if(reader.z0idk()==(z0ZzZzfsk)4)
				{
					name=(string )reader.z0cdk();
					if(reader.z0cfk())
					{
						if(name==z0ZzZzvmk.z0rdk)
						{
							// If the value is not at kind 1, Image keeps its previous value.
							if(reader.z0idk()==(z0ZzZzfsk)1)
							{
								image.Image=z0qdk(reader,new RenraNia.Drawing.XImageValue());
							}
						}
						else if(name==z0ZzZzvmk.z0xik)
						{
							image.Left=reader.z0qdk();
						}
						else if(name==z0ZzZzvmk.z0ock)
						{
							image.Name=reader.z0wdk();
						}
						else if(name==z0ZzZzvmk.z0aik)
						{
							image.Top=reader.z0qdk();
						}
						else
						{
							reader.z0kdk(image, name);
						}
					}
				}
			}
			return image;
		}
		internal static RenraNia.ShapeEditor.Dom.ShapePolygonElement z0qdk(z0ZzZznmk reader , RenraNia.ShapeEditor.Dom.ShapePolygonElement polygon )
		{
			string name = default(string );
			while(reader.z0cfk()&&!(reader.z0idk()==(z0ZzZzfsk)13))
			{
				if(reader.z0idk()==(z0ZzZzfsk)4)
				{
					name=(string )reader.z0cdk();
					if(reader.z0cfk())
					{
						// The casts to base types choose which same-named z0zfk or z0kdk member
						// receives the value. Dropping a cast can bind a different member.
						if(name==z0ZzZzvmk.z0cgj)
						{
							((RenraNia.ShapeEditor.Dom.ShapeElement)polygon).z0zfk(reader.z0wdk());
						}
						else if(name==z0ZzZzvmk.z0zwj)
						{
							polygon.z0jdk(reader.z0qdk());
						}
						else if(name==z0ZzZzvmk.z0xik)
						{
							polygon.z0ldk(reader.z0qdk());
						}
						else if(name==z0ZzZzvmk.z0ynj)
						{
							if(reader.z0idk()==(z0ZzZzfsk)1)
							{
                                polygon.z0zfk(z0qdk(reader,new RenraNia.Drawing.ContentStyle()));
							}
						}
						else if(name==z0ZzZzvmk.z0ftj)
						{
							polygon.PointsString=reader.z0wdk();
						}
						else if(name==z0ZzZzvmk.z0mwj)
						{
							polygon.Resizeable=reader.z0edk();
						}
						else if(name==z0ZzZzvmk.z0agj)
						{
							polygon.StyleIndex=reader.z0gdk();
						}
						else if(name==z0ZzZzvmk.z0xsk)
						{
                            polygon.z0zfk(reader.z0wdk());
						}
						else if(name==z0ZzZzvmk.z0aik)
						{
                            polygon.z0zfk(reader.z0qdk());
						}
						else if(name==z0ZzZzvmk.z0nck)
						{
                            polygon.z0kdk(reader.z0edk());
						}
						else if(name==z0ZzZzvmk.z0pok)
						{
							polygon.z0kdk(reader.z0qdk());
						}
						else
						{
							reader.z0kdk(polygon, name);
						}
					}
				}
			}
			return polygon;
		}
		/// <summary>
		/// This writes exactly two pairs, z0ock and then z0uoj. Both keys are among those the
		/// readers above match.
		/// </summary>
		internal static void z0qdk(z0ZzZzbmk writer , RenraNia.Common.DCNameValueItem item)
		{
			writer.z0ldk(z0ZzZzvmk.z0ock,item.Name);
			writer.z0ldk(z0ZzZzvmk.z0uoj,item.z0zfk());
		}
	}
}
