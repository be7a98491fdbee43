namespace zzz {
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public class z0ZzZzsch : global::System.Attribute {
        
        [global::System.Diagnostics.DebuggerHidden()]
        public override string ToString() {
            int step;
            int value;
            value = 985077;
            string text;
            text = value.ToString();
            int counter;
            counter = 942891;
            counter = (counter + 9);
            counter = (counter - value);
            step = (counter - value);
            counter = (counter + value);
            counter = counter - 9;
            // counter is back at its start value, so the result is (start value - start counter) /
            // 2, truncated. For example, 70 and 20 give "25".
            value = ((value - counter) 
                        / 2);
            counter = counter - value + step;
            step = (step + 1);
            text = value.ToString();
            string stepText = step.ToString();
            if ((stepText == text)) {
                value = step;
            }
            string result = text;
            return result;
        }
    }
}
