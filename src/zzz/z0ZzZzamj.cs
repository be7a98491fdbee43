/*
 * Holds an object reference that expires a given number of milliseconds after SetValue, measured
 * with Environment.TickCount. z0ldk returns the object until the elapsed time exceeds the timeout;
 * after that it drops the reference and returns null until SetValue is called again. Reset clears
 * it at once.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace zzz
{
  /// <summary>
  /// 超时对象
  /// </summary>
  [ ComVisible( false ) , EditorBrowsable( EditorBrowsableState.Never ) ]
  public class z0ZzZzamj
  {
    /// <summary>
    /// 构造器
    /// </summary>
    /// <param name="obj">对象</param>
    /// <param name="timeOut">毫秒为单位的超时时间</param>
    public z0ZzZzamj(object obj, int timeOut )
    {
      SetValue( obj , timeOut );
    }
    /// <summary>
    /// 重设对象
    /// </summary>
    public void Reset()
    {
      _OldValue = null;
      _StartTime = 0;
      _Timeout = 0;
    }
    /// <summary>
    /// 设置对象
    /// </summary>
    /// <param name="obj">对象</param>
    /// <param name="timeOut">毫秒为单位的超时时间</param>
    public void SetValue(object obj, int timeOut )
    {
      if( obj == null )
        throw new ArgumentNullException( "obj" );
      // The timeout must be positive and the object non-null; the constructor passes through the
      // same checks.
      if( timeOut <= 0 )
        throw
          new ArgumentOutOfRangeException( "timeOut:" + timeOut.ToString() );
      _OldValue = obj;
      _Timeout = timeOut;
      _StartTime = Environment.TickCount;
    }
    private object _OldValue = null;
    /// <summary>
    /// 获得对象
    /// </summary>
    public object z0ldk()
    {
      if( _OldValue == null )
        return null;
      // With default unchecked int arithmetic, the difference stays correct across a TickCount
      // wraparound; for example, timeout 1000 and start 5000 return the object at tick 6000 and
      // null at tick 6001.
      if( Environment.TickCount - _StartTime > _Timeout )
      {
        // Clearing the reference makes the expiry permanent.
        _OldValue = null;
        return null;
      }
      return _OldValue;
    }

    private int _Timeout = 0;
    private int _StartTime = 0;
  }
}
