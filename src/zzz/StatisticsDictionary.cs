/*
 * A string-to-double dictionary that sums values per key and keeps a running Total of every value
 * passed to AddValue. Sorted views copy the entries into a list and order them with ItemComparer:
 * mode 0 sorts by key, mode 1 sorts by value with the largest first. GetLines uses the value order
 * and appends each entry's share of Total. Total changes only through AddValue, so writing through
 * the inherited indexer, Add, Remove or Clear leaves it unchanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace zzz
{
  /// <summary>
  /// 统计对象集合类
  /// </summary>
  [ ComVisible( false ) , EditorBrowsable( EditorBrowsableState.Never ) ]
  public class StatisticsDictionary : Dictionary<string,double>
  {
    /// <summary>
    /// 构造对象
    /// </summary>
    public StatisticsDictionary()
    {
    }
    /// <summary>
    /// 按照标识排序后的对象列表
    /// </summary>
    /// <returns></returns>
    public KeyValuePair<string, double>[] GetSortedByKey()
    {
      // Sorting a copy leaves the dictionary itself unchanged; keys are unique, so the key order
      // is fully determined.
      List<KeyValuePair<string, double>> l = new List<KeyValuePair<string, double>>( this );
      l.Sort( new ItemComparer( 0 ) );
      return l.ToArray();
    }
    /// <summary>
    /// Running sum of every value passed to AddValue, negatives included.
    /// </summary>
    private double _Total = 0;
    /// <summary>
    /// 全部数据的统计
    /// </summary>
    public double Total
    {
      get
      {
        return _Total;
      }
    }
    /// <summary>
    /// 按照数值大小顺序排列后的列表
    /// </summary>
    /// <returns></returns>
    public KeyValuePair<string, double>[] GetSortedByValue()
    {
      List<KeyValuePair<string, double>> l = new List<KeyValuePair<string, double>>( this );
      // Entries with equal values have no guaranteed relative order, because List.Sort is not
      // stable.
      l.Sort( new ItemComparer( 1 ) );
      return l.ToArray();
    }
    /// <summary>
    /// 获得统计字符串列表
    /// </summary>
    /// <returns></returns>
    public String[] GetLines()
    {
      List<KeyValuePair<string, double>> l = new List<KeyValuePair<string, double>>( this );
      l.Sort( new ItemComparer( 1 ) );
      String[] lines = new string[ l.Count ];
      for( int iCount = 0; iCount < l.Count; iCount++ )
      {
        // Each line has the form key=value:share, where share is value divided by Total and
        // formatted with "p" in the current culture; for example, value 3 with Total 4 formats
        // 0.75 as a percentage.
        lines[ iCount ] =
            l[ iCount ].Key + "="
          + l[ iCount ].Value.ToString() + ":" +
            Convert.ToDouble(
            (l[ iCount ].Value / (_Total) )
            ).ToString( "p" );
      }

      return lines;
    }
    /// <summary>
    /// 添加数值
    /// </summary>
    /// <param name="key">关键字</param>
    /// <param name="value">数据</param>
    public void AddValue(String key, double value )
    {
      // Total is updated for every call, so AddValue("x",2) followed by AddValue("x",3) leaves x=5
      // and adds 5 to Total.
      _Total += value;
      if ( ContainsKey( key ) )
      {
        base[ key ] += value;
      }
      else
      {
        base[ key ] = value;
      }
    }
    /// <summary>
    /// 关键字排序类
    /// </summary>
    private class ItemComparer : IComparer<KeyValuePair<string,double>>
    {
      /// <summary>
      /// 获得一个对象，该对象可以用作比较
      /// </summary>
      /// <param name="sortOrder">排序类型,0为按照关键字排序,1为接数据的大小排序</param>
      public ItemComparer(int sortOrder)
      {
        _SortOrder = sortOrder;
      }
      private int _SortOrder = 0;
      /// <summary>
      /// 比较两个对象
      /// </summary>
      /// <param name="x">对象1</param>
      /// <param name="y">对象2</param>
      /// <returns>比较结果</returns>
      public int Compare(KeyValuePair<string,double> x, KeyValuePair<string,double> y )
      {
        // Mode 0 uses the culture-sensitive String.Compare; any other mode value sorts by value.
        if ( _SortOrder == 0 )
          return String.Compare( x.Key , y.Key );
        else
        {
          // The signs are reversed from the natural order, so larger values sort first.
          if ( x.Value > y.Value )
            return -1;
          else if ( x.Value == y.Value )
            return 0;
          else
            return 1;
        }
      }
    }
  }
}
