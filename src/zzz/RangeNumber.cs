using zzz;
namespace zzz;

/// <summary>
/// Integer range read from text such as "3-8"
/// </summary>
[System.Runtime.InteropServices.ComVisible(false)]
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
public class RangeNumber
{
    /// <summary>
    /// Upper bound
    /// </summary>
    private System.Int32 endValue = 0;
    /// <summary>
    /// Lower bound
    /// </summary>
    private System.Int32 startValue = 0;
    /// <summary>
    /// Create a range from text
    /// </summary>
    public RangeNumber(System.String range)
    {
        // Any earlier bound values are discarded. With null or blank text the range becomes 0 to
        // 0.
        this.Parse(range);
    }
    /// <summary>
    /// Lower bound
    /// </summary>
    public System.Int32 Start
    {
        get { return startValue;}
        // Setting one bound past the other swaps them. With End at 5, setting Start to 9 leaves
        // Start at 5 and End at 9.
        set{
            startValue = value;
            this.Normalize();
        }
    }
    public RangeNumber()
    {
    }
    /// <summary>
    /// Upper bound
    /// </summary>
    public System.Int32 End
    {
        get { return endValue;}
        set{
            endValue = value;
            this.Normalize();
        }
    }
    /// <summary>
    /// Make both bounds positive and put them in order
    /// </summary>
    private void Normalize()
    {
        if ( startValue < 0 ) startValue = -startValue;
        if ( endValue < 0 ) endValue = -endValue;
        if ( startValue > endValue )
        {
            System.Int32 t = startValue;
            startValue = endValue;
            endValue = t;
        }
    }
    /// <summary>
    /// Whether the value lies inside the range
    /// </summary>
    public System.Boolean Contains(System.Int32 val)
    {
        // Both bounds are inclusive, so a single-value range contains exactly that value.
        return val >= startValue && val <= endValue;
    }
    /// <summary>
    /// Read the range from text
    /// </summary>
    public void Parse(System.String str)
    {
        startValue = 0;
        endValue = 0;
        if ( str == null || str.Trim().Length == 0 )
        {
            return;
        }
        str = str.Trim();
        System.Collections.ArrayList list = new System.Collections.ArrayList();
        // -1 means no number is being read. A run of several separators therefore adds nothing to
        // the list.
        System.Int32 v = -1;
        for ( System.Int32 index = 0 ; index < str.Length ; index++ )
        {
            System.Char ch = str[index];
            // A character's position in this lookup string is used as its digit value. Any
            // character not found there ends the current number and acts as a separator.
            System.Int32 digit = z0ZzZzjjf.z0usk.IndexOf(ch);
            if ( digit < 0 )
            {
                if ( v >= 0 ) list.Add(v);
                v = -1;
                continue;
            }
            if  (v == -1 ) v = 0;
            v = v * 10 + digit;
        }
        // The last number is not followed by a separator, so it has to be stored here.
        if ( v >= 0 ) list.Add(v);
        // Text without any digit gives 0 to 0, so Contains(0) is then true.
        System.Boolean end = list.Count == 0;
        if ( end )
        {
            startValue = 0;
            endValue = 0;
        }
        else
        {
            // One number gives a one-value range. With three or more numbers, only the first two
            // count.
            if ( list.Count == 1 )
            {
                startValue = (System.Int32)list[0];
                endValue = startValue;
            }
            else 
            {
                startValue = (System.Int32)list[0];
                endValue = (System.Int32)list[1];
            }
        }
        // Swaps reversed bounds, so the numbers 8 then 3 become the range 3 to 8.
        this.Normalize();
    }
		/// <summary>
		/// To string
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// Equal bounds print as one number.
			if ( startValue == endValue ) return startValue.ToString();
			return startValue.ToString() + z0ZzZzchf.z0jak + endValue.ToString();
		}
}
