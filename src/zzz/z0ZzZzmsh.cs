/*
 * Supplies a fixed table of string keys mapped to short values, and a descriptor object named
 * "Symbol", to the base class z0ZzZzosh through two holder objects. A static constructor builds
 * the table once and then creates one holder of each kind. The overrides z0kd and z0jd hand those
 * holders back to the base class. WidthsHolder's z0cf returns the shared table itself, while
 * DescriptorHolder's z0cf assembles a fresh descriptor on each call. All three static fields are
 * set only during type initialization, so they are fixed before any member of this class runs.
 */
using System;
using System.Collections.Generic;

using zzz;

namespace zzz
{

    class z0ZzZzmsh : z0ZzZzosh
    {
        /// <summary>
        /// Single shared instance, created in the default branch of the static constructor and
        /// returned by z0kd on every call.
        /// </summary>
        private static readonly DescriptorHolder descriptorHolder;
        /// <summary>
        /// Single shared instance, created alongside descriptorHolder and returned by z0jd.
        /// </summary>
        static readonly WidthsHolder widthsHolder;
        /// <summary>
        /// Table built once in the static constructor; WidthsHolder reads it on demand rather than
        /// keeping its own copy.
        /// </summary>
        static readonly z0cfj glyphWidths;

        /// <summary>
        /// Runs once, before the first instance is made or any static member is used. If it throws,
        /// for example on a repeated dictionary key, the type cannot be used and every later use
        /// throws TypeInitializationException.
        /// </summary>
        static z0ZzZzmsh()
        {
            // The starting state is a constant from z0ZzZzmvg, and the loop keeps dispatching on
            // it until the default branch returns.
            var state = z0ZzZzmvg.z0cpk;
            while (true)
            {
                switch (state)
                {
                    // States 0, 1 and 3 share one branch. It builds the table, switches the state
                    // to z0ZzZzmvg.z0auk and loops to dispatch again.
                    case 0:
                    case 1:
                    case 3:
                        // The collection initializer calls Add for each pair, so every key string
                        // must be distinct: a repeated key throws ArgumentException and the type
                        // fails to initialize. Values may repeat, and many keys share the same
                        // z0ZzZzmvg constant. No comparer is passed, so keys match by ordinal,
                        // case-sensitive string equality. The finished dictionary is wrapped in a
                        // z0cfj.
                        glyphWidths = new z0cfj(new Dictionary<String,short>{
							{z0ZzZzjkf.z0pdk,z0ZzZzmvg.z0ogj},
							{z0ZzZzahf.z0fsk,z0ZzZzmvg.z0jtj},
							{z0ZzZzmhf.z0qdk_caldavel20250110151206,z0ZzZzmvg.z0ppj},
							{z0ZzZzeff.z0idk,z0ZzZzmvg.z0xtj},
							{z0ZzZzhff.z0nak,z0ZzZzmvg.z0lsk},
							{z0ZzZzshf.z0jak,z0ZzZzmvg.z0vlj},
							{z0ZzZztgf.z0wdk,z0ZzZzmvg.z0hbj},
							{z0ZzZzixg.z0vdk,z0ZzZzmvg.z0ttk},
							{z0ZzZzfjf.z0ask,z0ZzZzmvg.z0jtj},
							{z0ZzZzxff.z0psk,z0ZzZzmvg.z0jtj},
							{z0ZzZzakf.z0lsk,z0ZzZzmvg.z0xtj},
							{z0ZzZzjzg.z0gdk,z0ZzZzmvg.z0lsk},
							{z0ZzZzrff.z0ldk,z0ZzZzmvg.z0ogj},
							{z0ZzZzazg.z0tak,z0ZzZzmvg.z0lsk},
							{z0ZzZzszg.z0kak,z0ZzZzmvg.z0ogj},
							{z0ZzZzvkf.z0bak,z0ZzZzmvg.z0vvk},
							{z0ZzZzvjf.z0tsk,z0ZzZzmvg.z0xtj},
							{z0ZzZzjjf.z0vsk,z0ZzZzmvg.z0xtj},
							{z0ZzZzklf.z0zsk,z0ZzZzmvg.z0xtj},
							{z0ZzZzlgf.z0rsk,z0ZzZzmvg.z0xtj},
							{z0ZzZzzxg.z0qsk,z0ZzZzmvg.z0xtj},
							{z0ZzZzazg.z0sdk,z0ZzZzmvg.z0xtj},
							{z0ZzZzmff.z0ldk,z0ZzZzmvg.z0xtj},
							{z0ZzZzoff.z0adk,z0ZzZzmvg.z0xtj},
							{z0ZzZzglf.z0rdk,z0ZzZzmvg.z0xtj},
							{z0ZzZzqlf.z0qqk,z0ZzZzmvg.z0xtj},
							{z0ZzZzkgf.z0odk,z0ZzZzmvg.z0vvk},
							{z0ZzZzvlf.z0edk,z0ZzZzmvg.z0vvk},
							{z0ZzZzuxg.z0lsk,z0ZzZzmvg.z0lsk},
							{z0ZzZzmgf.z0isk,z0ZzZzmvg.z0lsk},
							{z0ZzZzcff.z0csk,z0ZzZzmvg.z0lsk},
							{z0ZzZztlf.z0msk,z0ZzZzmvg.z0ask},
							{z0ZzZzngf.z0sdk,z0ZzZzmvg.z0lsk},
							{z0ZzZzwjf.z0edk,z0ZzZzmvg.z0kmj},
							{z0ZzZzxlf.z0jsk,z0ZzZzmvg.z0loj},
							{z0ZzZzvkf.z0yak,z0ZzZzmvg.z0kmj},
							{z0ZzZzezg.z0vsk,z0ZzZzmvg.z0xyj},
							{z0ZzZztff.z0ysk,z0ZzZzmvg.z0cyj},
							{z0ZzZzdhf.z0ndk,z0ZzZzmvg.z0unj_caldavel20250110151206},
							{z0ZzZzohf.z0csk,z0ZzZzmvg.z0uyj},
							{z0ZzZzxzg.z0fak,z0ZzZzmvg.z0kmj},
							{z0ZzZzoxg.z0kqk,z0ZzZzmvg.z0jtj},
							{z0ZzZzokf.z0jsk,z0ZzZzmvg.z0ouj},
							{z0ZzZzdjf.z0ydk,z0ZzZzmvg.z0kmj},
							{z0ZzZzdjf.z0ask,z0ZzZzmvg.z0moj},
							{z0ZzZzqhf.z0gdk,z0ZzZzmvg.z0dzj},
							{z0ZzZzixg.z0cak,z0ZzZzmvg.z0kmj},
							{z0ZzZzqzg.z0iqk,z0ZzZzmvg.z0kmj},
							{z0ZzZzmxg.z0cdk,z0ZzZzmvg.z0nnj},
							{z0ZzZzpjf.z0xak,z0ZzZzmvg.z0nmj},
							{z0ZzZzvkf.z0iak,z0ZzZzmvg.z0dwj},
							{z0ZzZzdzg.z0vsk,z0ZzZzmvg.z0xkj},
							{z0ZzZzblf.z0bdk,z0ZzZzmvg.z0cyj},
							{z0ZzZzxkf.z0qsk,z0ZzZzmvg.z0voj},
							{z0ZzZzckf.z0zsk,z0ZzZzmvg.z0ttk},
							{z0ZzZzskf.z0oak,z0ZzZzmvg.z0nnj},
							{z0ZzZznxg.z0gqk,z0ZzZzmvg.z0gij},
							{z0ZzZzvzg.z0hqk,z0ZzZzmvg.z0nbj},
							{z0ZzZzwlf.z0vdk,z0ZzZzmvg.z0cyj},
							{z0ZzZzthf.z0sdk,z0ZzZzmvg.z0jtj},
							{z0ZzZzslf.z0fdk,z0ZzZzmvg.z0sxj},
							{z0ZzZzcff.z0tdk,z0ZzZzmvg.z0jtj},
							{z0ZzZzelf.z0bak,z0ZzZzmvg.z0oij},
							{z0ZzZzjjf.z0qdk,z0ZzZzmvg.z0xtj},
							{z0ZzZzzzg.z0fdk,z0ZzZzmvg.z0xtj},
							{z0ZzZzpkf.z0ssk,z0ZzZzmvg.z0ouj},
							{z0ZzZzejf.z0hsk,z0ZzZzmvg.z0lsk},
							{z0ZzZzxzg.z0wsk,z0ZzZzmvg.z0lsk},
							{z0ZzZzhlf.z0osk,z0ZzZzmvg.z0spk},
							{z0ZzZzllf.z0usk,z0ZzZzmvg.z0ttk},
							{z0ZzZzchf.z0dak,z0ZzZzmvg.z0cgj},
							{z0ZzZzfzg.z0psk,z0ZzZzmvg.z0abk},
							{z0ZzZzvjf.z0gdk,z0ZzZzmvg.z0uyj},
							{z0ZzZzcjf.z0idk,z0ZzZzmvg.z0upk},
							{z0ZzZzmgf.z0dak,z0ZzZzmvg.z0uyj},
							{z0ZzZzmgf.z0bdk,z0ZzZzmvg.z0lsk},
							{z0ZzZzukf.z0isk,z0ZzZzmvg.z0lsk},
							{z0ZzZzexg.z0xdk,z0ZzZzmvg.z0ick},
							{z0ZzZztkf.z0yqk,z0ZzZzmvg.z0cgj},
							{z0ZzZzvzg.z0uak,z0ZzZzmvg.z0lsk},
							{z0ZzZzflf.z0isk,z0ZzZzmvg.z0lsk},
							{z0ZzZzthf.z0ydk,z0ZzZzmvg.z0cgj},
							{z0ZzZzrkf.z0ndk,z0ZzZzmvg.z0lsk},
							{z0ZzZzsjf.z0jsk,z0ZzZzmvg.z0uyj},
							{z0ZzZzgjf.z0lsk,z0ZzZzmvg.z0ttk},
							{z0ZzZzhdf.z0gqk,z0ZzZzmvg.z0ick},
							{z0ZzZzczg.z0usk,z0ZzZzmvg.z0ppj},
							{z0ZzZzbzg.z0msk,z0ZzZzmvg.z0moj},
							{z0ZzZzwlf.z0isk,z0ZzZzmvg.z0vtj},
							{z0ZzZzhzg.z0rsk,z0ZzZzmvg.z0moj},
							{z0ZzZzkzg.z0ysk,z0ZzZzmvg.z0spk},
							{z0ZzZzikf.z0idk,z0ZzZzmvg.z0btj},
							{z0ZzZzoxg.z0rqk,z0ZzZzmvg.z0wyk},
							{z0ZzZzkhf.z0lsk,z0ZzZzmvg.z0btj},
							{z0ZzZzlzg.z0usk,z0ZzZzmvg.z0lsk},
							{z0ZzZzjhf.z0adk,z0ZzZzmvg.z0jnj},
							{z0ZzZzthf.z0pdk,z0ZzZzmvg.z0duj},
							{z0ZzZztgf.z0fsk,z0ZzZzmvg.z0axk},
							{z0ZzZzhff.z0ddk,z0ZzZzmvg.z0lsk},
							{z0ZzZzhjf.z0bsk,z0ZzZzmvg.z0ykj},
							{z0ZzZzjgf.z0qsk,z0ZzZzmvg.z0ppj},
							{z0ZzZzuhf.z0pdk,z0ZzZzmvg.z0xtj},
							{z0ZzZzwlf.z0kak,z0ZzZzmvg.z0fnj},
							{z0ZzZzwhf.z0fsk,z0ZzZzmvg.z0fnj},
							{z0ZzZzbgf.z0wsk_caldavel20250110151206,z0ZzZzmvg.z0fnj},
							{z0ZzZzzhf.z0jdk,z0ZzZzmvg.z0fnj},
							{z0ZzZzrff.z0hak,z0ZzZzmvg.z0cgh},
							{z0ZzZzbzg.z0uak,z0ZzZzmvg.z0xjh},
							{z0ZzZzrjf.z0mdk,z0ZzZzmvg.z0uyj},
							{z0ZzZzskf.z0osk,z0ZzZzmvg.z0xjh},
							{z0ZzZznlf.z0zdk,z0ZzZzmvg.z0uyj},
							{z0ZzZzxkf.z0isk,z0ZzZzmvg.z0fwj},
							{z0ZzZzoxg.z0nak_caldavel20250110151206,z0ZzZzmvg.z0lsk},
							{z0ZzZzakf.z0xdk,z0ZzZzmvg.z0abk},
							{z0ZzZzpkf.z0mak,z0ZzZzmvg.z0lsk},
							{z0ZzZzvzg.z0rsk,z0ZzZzmvg.z0lsk},
							{z0ZzZzxjf.z0isk,z0ZzZzmvg.z0ppj},
							{z0ZzZzwxg.z0rsk,z0ZzZzmvg.z0spk},
							{z0ZzZzljf.z0wqk,z0ZzZzmvg.z0bdj},
							{z0ZzZzdzg.z0dak,z0ZzZzmvg.z0lsk},
							{z0ZzZzxzg.z0kqk,z0ZzZzmvg.z0lsk},
							{z0ZzZzkhf.z0tak,z0ZzZzmvg.z0lsk},
							{z0ZzZzqkf.z0eqk,z0ZzZzmvg.z0lsk},
							{z0ZzZzmff.z0kqk,z0ZzZzmvg.z0osk},
							{z0ZzZzmhf.z0lsk,z0ZzZzmvg.z0uyj},
							{z0ZzZzalf.z0jsk,z0ZzZzmvg.z0osk},
							{z0ZzZzjlf.z0xdk,z0ZzZzmvg.z0oij},
							{z0ZzZzklf.z0xdk,z0ZzZzmvg.z0vvj},
							{z0ZzZzkdf.z0bsk,z0ZzZzmvg.z0moj},
							{z0ZzZzdff.z0fsk,z0ZzZzmvg.z0nbj},
							{z0ZzZzxjf.z0nsk,z0ZzZzmvg.z0xjh},
							{z0ZzZzfjf.z0ysk,z0ZzZzmvg.z0nnj},
							{z0ZzZznlf.z0ndk,z0ZzZzmvg.z0nnj},
							{z0ZzZznhf.z0psk,z0ZzZzmvg.z0vvj},
							{z0ZzZzuff.z0nsk,z0ZzZzmvg.z0nnj},
							{z0ZzZzdff.z0gak,z0ZzZzmvg.z0nnj},
							{z0ZzZznkf.z0edk,z0ZzZzmvg.z0ppj},
							{z0ZzZzbzg.z0aak,z0ZzZzmvg.z0ppj},
							{z0ZzZzxhf.z0isk,z0ZzZzmvg.z0ppj},
							{z0ZzZzejf.z0dak,z0ZzZzmvg.z0ppj},
							{z0ZzZzilf.z0eak,z0ZzZzmvg.z0ppj},
							{z0ZzZzhlf.z0udk,z0ZzZzmvg.z0ppj},
							{z0ZzZzkff.z0gsk,z0ZzZzmvg.z0ppj},
							{z0ZzZzojf.z0ssk,z0ZzZzmvg.z0nnj},
							{z0ZzZzpjf.z0gdk,z0ZzZzmvg.z0ppj},
							{z0ZzZzbzg.z0eak,z0ZzZzmvg.z0ubj},
							{z0ZzZzegf.z0csk,z0ZzZzmvg.z0ubj},
							{z0ZzZzwjf.z0jak,z0ZzZzmvg.z0szj},
							{z0ZzZzojf.z0kak,z0ZzZzmvg.z0vvj},
							{z0ZzZznjf.z0rsk,z0ZzZzmvg.z0lsk},
							{z0ZzZzrlf.z0gqk,z0ZzZzmvg.z0ogj},
							{z0ZzZzyjf.z0fdk,z0ZzZzmvg.z0ppj},
							{z0ZzZzajf.z0nsk,z0ZzZzmvg.z0uyj},
							{z0ZzZzixg.z0pak,z0ZzZzmvg.z0uyj},
							{z0ZzZzvjf.z0hak,z0ZzZzmvg.z0cgh},
							{z0ZzZzlff.z0tdk,z0ZzZzmvg.z0xjh},
							{z0ZzZztff.z0sdk,z0ZzZzmvg.z0uyj},
							{z0ZzZzhgf.z0ask,z0ZzZzmvg.z0xjh},
							{z0ZzZzzhf.z0bak,z0ZzZzmvg.z0uyj},
							{z0ZzZzxxg.z0dak,z0ZzZzmvg.z0spk},
							{z0ZzZzxxg.z0tqk,z0ZzZzmvg.z0upk},
							{z0ZzZzfjf.z0dak,z0ZzZzmvg.z0ubj},
							{z0ZzZzmgf.z0usk,z0ZzZzmvg.z0ubj},
							{z0ZzZzcxg.z0esk,z0ZzZzmvg.z0ebj},
							{z0ZzZzizg.z0rdk,z0ZzZzmvg.z0ppj},
							{z0ZzZzthf.z0uak,z0ZzZzmvg.z0fsk},
							{z0ZzZzrkf.z0hsk,z0ZzZzmvg.z0fsk},
							{z0ZzZzqff.z0qak,z0ZzZzmvg.z0fsk},
							{z0ZzZzukf.z0kdk,z0ZzZzmvg.z0fsk},
							{z0ZzZzggf.z0cak,z0ZzZzmvg.z0fsk},
							{z0ZzZzlkf.z0idk,z0ZzZzmvg.z0fsk},
							{z0ZzZznhf.z0bsk,z0ZzZzmvg.z0spk},
							{z0ZzZzlzg.z0cdk,z0ZzZzmvg.z0spk},
							{z0ZzZzvkf.z0gsk,z0ZzZzmvg.z0spk},
							{z0ZzZzmff.z0xdk,z0ZzZzmvg.z0spk},
							{z0ZzZzdlf.z0fak,z0ZzZzmvg.z0upk},
							{z0ZzZzwlf.z0wsk,z0ZzZzmvg.z0mik},
							{z0ZzZzsff.z0sqk,z0ZzZzmvg.z0moj},
							{z0ZzZzelf.z0wak,z0ZzZzmvg.z0moj},
							{z0ZzZzblf.z0jdk_caldavel20250110151206,z0ZzZzmvg.z0moj},
							{z0ZzZzkhf.z0nsk,z0ZzZzmvg.z0fsk},
							{z0ZzZzfff.z0zsk,z0ZzZzmvg.z0fsk},
							{z0ZzZzjdf.z0msk,z0ZzZzmvg.z0fsk},
							{z0ZzZzklf.z0ldk,z0ZzZzmvg.z0fsk},
							{z0ZzZzqzg.z0nsk,z0ZzZzmvg.z0fsk},
							{z0ZzZzmjf.z0hdk,z0ZzZzmvg.z0fsk},
							{z0ZzZzaff.z0fak,z0ZzZzmvg.z0spk},
							{z0ZzZzajf.z0hsk,z0ZzZzmvg.z0spk},
							{z0ZzZzxkf.z0msk,z0ZzZzmvg.z0spk},
							{z0ZzZzyjf.z0tak,z0ZzZzmvg.z0ubj}});
                        // Changing the state is what lets the loop end; if it stayed at 0, 1 or 3,
                        // this branch would repeat forever.
                        state = z0ZzZzmvg.z0auk;
                        break;
                    // Any state other than 0, 1 or 3 lands here. This branch makes the two holders
                    // and returns, ending the constructor.
                    default:
                        widthsHolder = new WidthsHolder();
                        descriptorHolder = new DescriptorHolder();
                        return;
                }
            }
        }

        /// <summary>
        /// Gives the base class the descriptor holder. Every call returns the same holder object,
        /// but that holder builds a new descriptor on each request.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        protected override z0ZzZzosh.z0zfj<z0ZzZzoah> z0kd()
        {
            return descriptorHolder;
        }

        /// <summary>
        /// Gives the base class the holder whose z0cf yields the table built in the static
        /// constructor. Every call returns the same object.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        protected override z0ZzZzosh.z0zfj<z0ZzZzpsh> z0jd()
        {
            return widthsHolder;
        }

        /// <summary>
        /// Holder that exposes the static table through the z0zfj&lt;z0ZzZzpsh&gt; contract; it has
        /// no fields of its own.
        /// </summary>
        private class WidthsHolder : z0ZzZzosh.z0zfj<z0ZzZzpsh>
        {
            [System.Runtime.CompilerServices.SpecialName]
            protected override z0ZzZzpsh z0cf()
            {
                // Returns the one glyphWidths instance on every call; nothing is copied here, so
                // all callers share the same table.
                return z0ZzZzmsh.glyphWidths;
            }
        }

        /// <summary>
        /// Holder for the descriptor. Unlike WidthsHolder, it keeps nothing between calls and
        /// builds its result from literals each time.
        /// </summary>
        private class DescriptorHolder : z0ZzZzosh.z0zfj<z0ZzZzoah>
        {
            [System.Runtime.CompilerServices.SpecialName]
            protected override z0ZzZzoah z0cf()
            {
                // A new z0ZzZzoah is made on each call, so two callers get separate objects with
                // equal settings rather than one shared instance.
                var descriptor = new z0ZzZzoah();
                // z0zfk is overloaded, and the argument type picks which overload runs. The three
                // calls pass, in order, the name string, a constant from z0ZzZzkgh and a z0ZzZzrfh
                // built from four literal doubles.
                descriptor.z0zfk("Symbol");
                descriptor.z0zfk(z0ZzZzkgh.z0hdk);
                descriptor.z0zfk(new z0ZzZzrfh(-180.0, -293.0, 1090.0, 1010.0));
                // Two further numeric settings go through their own methods after the z0zfk calls.
                // Apart from these five calls, this method gives the descriptor no other setup.
                descriptor.z0gdk(92.0);
                descriptor.z0ldk(85.0);
                // The caller receives the finished descriptor, and nothing in this class keeps a
                // reference to it afterwards.
                return descriptor;
            }
        }
    }
}
