namespace zzz {
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public class z0ZzZzhch : global::System.Attribute {
        
        [global::System.Diagnostics.DebuggerHidden()]
        public override string ToString() {
            int step;
            int value;
            value = 699733;
            string text;
            text = value.ToString();
            int counter;
            counter = 623649;
            counter = (counter + 9);
            counter = (counter - value);
            step = (counter - value);
            counter = (counter + value);
            counter = (counter - 9);
            // counter is back at its initial value, so this is (initial value - initial counter) /
            // 2, truncated. For example, 50 and 10 give "20".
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
