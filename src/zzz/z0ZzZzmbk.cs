using System;
using RenraNia.Writer.Controls.Web;
namespace zzz
{
    internal class z0ZzZzmbk
    {
        public z0ZzZzmbk()
        {
        }
        /// <summary>
        /// Runs once per AppDomain, before the type is first used. It fills the shared
        /// WebServerCommand.z0qdk list in the order the state chain visits the blocks. If any
        /// command constructor throws, this becomes a TypeInitializationException, the list keeps
        /// whatever was added before the failure, and the type stays unusable for the rest of the
        /// AppDomain.
        /// </summary>
        static z0ZzZzmbk()
        {
            bool assembliesDiffer = false;
            // The start state comes from z0ZzZzmvg. Any value without its own case falls through
            // to the default block.
            int state = z0ZzZzmvg.z0bjj;
            // The loop ends only through the return in the block for states 43, 51, 58 and 80.
            // Every chain of next-state values has to reach one of those states, or this
            // constructor never finishes.
            while (true)
            {
                // Several case labels share one block, so the same commands get added again if the
                // chain reaches a block twice. Each block should be visited at most once.
                switch (state)
                {
                    case 1:
                    case 48:
                        // Within a block, the order of the Add calls is the order in the list;
                        // moving a line changes that order.
                        WebServerCommand.z0qdk.Add(new z0ZzZzxxk());
                        WebServerCommand.z0qdk.Add(new z0ZzZzzxk());
                        WebServerCommand.z0qdk.Add(new z0ZzZzzck());
                        WebServerCommand.z0qdk.Add(new z0ZzZzlzk());
                        WebServerCommand.z0qdk.Add(new z0ZzZzkzk());
                        state = z0ZzZzmvg.z0vaj;
                        break;
                    case 3:
                        WebServerCommand.z0qdk.Add(new z0ZzZzqhj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzpck());
                        WebServerCommand.z0qdk.Add(new z0ZzZzcck());
                        WebServerCommand.z0qdk.Add(new z0ZzZzdxk());
                        WebServerCommand.z0qdk.Add(new z0ZzZzsxk());
                        state = z0ZzZzmvg.z0faj;
                        break;
                    case 4:
                    case 30:
                    case 31:
                    case 49:
                    case 82:
                    case 84:
                        WebServerCommand.z0qdk.Add(new z0ZzZzllj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzklj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzjlj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzhlj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzjxk());
                        state = z0ZzZzmvg.z0jqj;
                        break;
                    case 7:
                    case 18:
                    case 34:
                    case 39:
                    case 65:
                    case 67:
                        WebServerCommand.z0qdk.Add(new z0ZzZzaxk());
                        WebServerCommand.z0qdk.Add(new z0ZzZzqxk());
                        WebServerCommand.z0qdk.Add(new z0ZzZzwxk());
                        WebServerCommand.z0qdk.Add(new z0ZzZzexk());
                        WebServerCommand.z0qdk.Add(new z0ZzZzrxk());
                        WebServerCommand.z0qdk.Add(new z0ZzZztxk());
                        state = z0ZzZzmvg.z0njj;
                        break;
                    case 8:
                        WebServerCommand.z0qdk.Add(new z0ZzZzglj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzflj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzdlj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzslj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzalj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzqlj());
                        state = z0ZzZzmvg.z0ovk;
                        break;
                    case 10:
                    case 17:
                        WebServerCommand.z0qdk.Add(new z0ZzZzjzk());
                        WebServerCommand.z0qdk.Add(new z0ZzZzhzk());
                        WebServerCommand.z0qdk.Add(new z0ZzZzgzk());
                        WebServerCommand.z0qdk.Add(new z0ZzZzfzk());
                        WebServerCommand.z0qdk.Add(new z0ZzZzdzk());
                        WebServerCommand.z0qdk.Add(new z0ZzZzhxk());
                        state = z0ZzZzmvg.z0jlj;
                        break;
                    case 12:
                        WebServerCommand.z0qdk.Add(new z0ZzZzmlj());
                        WebServerCommand.z0qdk.Add(new z0ZzZznlj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzblj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzvlj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzclj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzgxk());
                        state = z0ZzZzmvg.z0rsj;
                        break;
                    case 13:
                    case 15:
                    case 36:
                    case 44:
                    case 56:
                        WebServerCommand.z0qdk.Add(new z0ZzZzszk());
                        WebServerCommand.z0qdk.Add(new z0ZzZzazk());
                        WebServerCommand.z0qdk.Add(new z0ZzZzqzk());
                        WebServerCommand.z0qdk.Add(new z0ZzZzlxk());
                        state = z0ZzZzmvg.z0iwj;
                        break;
                    case 21:
                    case 29:
                    case 40:
                        WebServerCommand.z0qdk.Add(new z0ZzZzylj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzulj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzilj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzolj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzplj());
                        state = z0ZzZzmvg.z0kqk_jiejie20250110151206;
                        break;
                    case 22:
                        WebServerCommand.z0qdk.Add(new z0ZzZznjj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzkhj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzbjj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzjhj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzvjj());
                        state = z0ZzZzmvg.z0ghj;
                        break;
                    case 23:
                    case 60:
                        WebServerCommand.z0qdk.Add(new z0ZzZzxlj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzzlj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzlkj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzkkj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzjkj());
                        state = z0ZzZzmvg.z0zdk;
                        break;
                    case 25:
                    case 52:
                        WebServerCommand.z0qdk.Add(new z0ZzZzyck());
                        WebServerCommand.z0qdk.Add(new z0ZzZzwck());
                        WebServerCommand.z0qdk.Add(new z0ZzZzeck());
                        WebServerCommand.z0qdk.Add(new z0ZzZzrck());
                        WebServerCommand.z0qdk.Add(new z0ZzZzgvk());
                        state = z0ZzZzmvg.z0qek;
                        break;
                    case 27:
                        WebServerCommand.z0qdk.Add(new z0ZzZzcjj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzxjj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzzjj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzghj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzdhj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzahj());
                        state = z0ZzZzmvg.z0cpk;
                        break;
                    case 5:
                    case 28:
                    case 55:
                        WebServerCommand.z0qdk.Add(new z0ZzZzwzk());
                        WebServerCommand.z0qdk.Add(new z0ZzZzezk());
                        WebServerCommand.z0qdk.Add(new z0ZzZzrzk());
                        WebServerCommand.z0qdk.Add(new z0ZzZztzk());
                        WebServerCommand.z0qdk.Add(new z0ZzZzyzk());
                        WebServerCommand.z0qdk.Add(new z0ZzZzuzk());
                        state = z0ZzZzmvg.z0zzk;
                        break;
                    case 11:
                    case 14:
                    case 32:
                        WebServerCommand.z0qdk.Add(new z0ZzZzwlj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzelj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzrlj());
                        WebServerCommand.z0qdk.Add(new z0ZzZztlj());
                        WebServerCommand.z0qdk.Add(new z0ZzZztjj());
                        state = z0ZzZzmvg.z0jbk;
                        break;
                    case 33:
                    case 78:
                        // The assembly comparison is only set in the block for states 2, 64 and
                        // 70, so that block has to run before this one, or this flag is still
                        // false and the date branch can never be taken.
                        if (assembliesDiffer)
                        {
                            DateTime now = DateTime.Now;
                            // DateTime.Now is local server time, so whether today matches depends
                            // on the server's time zone. Year, month and day must all match; on
                            // any other day the normal path below runs.
                            if (now.Year == z0ZzZzmvg.z0arh && now.Month == 1 && now.Day == 10)
                            {
                                // Leaving here skips AddCommonCommands and goes to z0qpk instead
                                // of z0owj. This break leaves only the switch, so the while loop
                                // goes on with the new state.
                                state = z0ZzZzmvg.z0qpk;
                                break;
                            }
                        }
                        // This is the normal path. It gives the same result as the state 41 block,
                        // apart from the extra command that state 41 adds first.
                        AddCommonCommands();
                        state = z0ZzZzmvg.z0owj;
                        break;
                    case 38:
                    case 42:
                    case 72:
                        WebServerCommand.z0qdk.Add(new z0ZzZzyjj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzwhj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzojj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzpjj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzmjj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzehj());
                        state = z0ZzZzmvg.z0glj;
                        break;
                    case 41:
                        WebServerCommand.z0qdk.Add(new z0ZzZzack());
                        // States 41, 33 and 78 all add the common commands and then go on to
                        // z0owj, so both paths join again from here.
                        AddCommonCommands();
                        state = z0ZzZzmvg.z0owj;
                        break;
                    case 46:
                    case 79:
                        WebServerCommand.z0qdk.Add(new z0ZzZzizk());
                        WebServerCommand.z0qdk.Add(new z0ZzZzozk());
                        WebServerCommand.z0qdk.Add(new z0ZzZzpzk());
                        WebServerCommand.z0qdk.Add(new z0ZzZzmzk());
                        WebServerCommand.z0qdk.Add(new z0ZzZzkxk());
                        state = z0ZzZzmvg.z0lrk;
                        break;
                    case 26:
                    case 50:
                        WebServerCommand.z0qdk.Add(new z0ZzZzevk());
                        WebServerCommand.z0qdk.Add(new z0ZzZzrvk());
                        WebServerCommand.z0qdk.Add(new z0ZzZztvk());
                        WebServerCommand.z0qdk.Add(new z0ZzZzfvk());
                        WebServerCommand.z0qdk.Add(new z0ZzZzdvk());
                        state = z0ZzZzmvg.z0mek;
                        break;
                    case 43:
                    case 51:
                    case 58:
                    case 80:
                        WebServerCommand.z0qdk.Add(new z0ZzZzsvk());
                        WebServerCommand.z0qdk.Add(new z0ZzZzhvk());
                        WebServerCommand.z0qdk.Add(new z0ZzZzkvk());
                        // This is the only way out of the loop. No further commands are added
                        // after these three.
                        return;
                    case 53:
                    case 68:
                        WebServerCommand.z0qdk.Add(new z0ZzZzmkj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzbkj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzvkj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzckj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzsjj());
                        state = z0ZzZzmvg.z0buk;
                        break;
                    case 19:
                    case 54:
                        WebServerCommand.z0qdk.Add(new z0ZzZzjvk());
                        WebServerCommand.z0qdk.Add(new z0ZzZzthj());
                        WebServerCommand.z0qdk.Add(new z0ZzZztck());
                        WebServerCommand.z0qdk.Add(new z0ZzZzwvk());
                        WebServerCommand.z0qdk.Add(new z0ZzZzpkj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzxkj());
                        state = z0ZzZzmvg.z0tdj;
                        break;
                    case 57:
                        WebServerCommand.z0qdk.Add(new z0ZzZzgjj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzfjj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzdjj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzqjj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzwjj());
                        state = z0ZzZzmvg.z0wok;
                        break;
                    case 6:
                    case 59:
                        WebServerCommand.z0qdk.Add(new z0ZzZzhkj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzgkj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzfkj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzdkj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzskj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzfxk());
                        state = z0ZzZzmvg.z0egj;
                        break;
                    case 20:
                    case 61:
                    case 71:
                        WebServerCommand.z0qdk.Add(new z0ZzZzyxk());
                        WebServerCommand.z0qdk.Add(new z0ZzZzuxk());
                        WebServerCommand.z0qdk.Add(new z0ZzZzxck());
                        WebServerCommand.z0qdk.Add(new z0ZzZzixk());
                        WebServerCommand.z0qdk.Add(new z0ZzZzoxk());
                        state = z0ZzZzmvg.z0dnk;
                        break;
                    case 63:
                    case 69:
                        WebServerCommand.z0qdk.Add(new z0ZzZzakj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzqkj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzwkj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzekj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzrkj());
                        state = z0ZzZzmvg.z0swj;
                        break;
                    case 24:
                    case 66:
                        WebServerCommand.z0qdk.Add(new z0ZzZzjck());
                        WebServerCommand.z0qdk.Add(new z0ZzZzmvk());
                        WebServerCommand.z0qdk.Add(new z0ZzZzpvk());
                        WebServerCommand.z0qdk.Add(new z0ZzZzbvk());
                        WebServerCommand.z0qdk.Add(new z0ZzZzvvk());
                        WebServerCommand.z0qdk.Add(new z0ZzZzhck());
                        state = z0ZzZzmvg.z0vwj;
                        break;
                    case 2:
                    case 64:
                    case 70:
                        WebServerCommand.z0qdk.Add(new z0ZzZzejj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzmck());
                        WebServerCommand.z0qdk.Add(new z0ZzZzavk());
                        WebServerCommand.z0qdk.Add(new z0ZzZzqvk());
                        WebServerCommand.z0qdk.Add(new z0ZzZzuck());
                        // True when the types returned by z0zfk for the two z0ZzZzmvg keys come
                        // from different loaded assemblies. This is only recorded here and is
                        // first read in the block for states 33 and 78.
                        assembliesDiffer = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0woj).Assembly != z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0tuj).Assembly;
                        state = z0ZzZzmvg.z0khj;
                        break;
                    case 73:
                        WebServerCommand.z0qdk.Add(new z0ZzZznzk());
                        WebServerCommand.z0qdk.Add(new z0ZzZzbzk());
                        WebServerCommand.z0qdk.Add(new z0ZzZzfhj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzlhj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzbck());
                        WebServerCommand.z0qdk.Add(new z0ZzZzljj());
                        state = z0ZzZzmvg.z0wqj;
                        break;
                    case 75:
                        WebServerCommand.z0qdk.Add(new z0ZzZzzkj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzkjj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzvck());
                        WebServerCommand.z0qdk.Add(new z0ZzZzijj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzjjj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzhjj());
                        state = z0ZzZzmvg.z0zjj;
                        break;
                    case 16:
                    case 76:
                        WebServerCommand.z0qdk.Add(new z0ZzZztkj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzykj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzukj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzikj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzokj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzqck());
                        state = z0ZzZzmvg.z0tek;
                        break;
                    case 9:
                    case 77:
                        WebServerCommand.z0qdk.Add(new z0ZzZzfck());
                        WebServerCommand.z0qdk.Add(new z0ZzZzgck());
                        WebServerCommand.z0qdk.Add(new z0ZzZznvk());
                        WebServerCommand.z0qdk.Add(new z0ZzZzsck());
                        WebServerCommand.z0qdk.Add(new z0ZzZzivk());
                        WebServerCommand.z0qdk.Add(new z0ZzZzyvk());
                        state = z0ZzZzmvg.z0tnk;
                        break;
                    case 35:
                    case 45:
                    case 81:
                        WebServerCommand.z0qdk.Add(new z0ZzZzrjj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzujj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzhhj());
                        WebServerCommand.z0qdk.Add(new z0ZzZzrhj());
                        WebServerCommand.z0qdk.Add(new z0ZzZznck());
                        state = z0ZzZzmvg.z0crk;
                        break;
                    case 37:
                    case 47:
                    case 62:
                    case 83:
                        WebServerCommand.z0qdk.Add(new z0ZzZzpxk());
                        WebServerCommand.z0qdk.Add(new z0ZzZzmxk());
                        WebServerCommand.z0qdk.Add(new z0ZzZznxk());
                        WebServerCommand.z0qdk.Add(new z0ZzZzbxk());
                        WebServerCommand.z0qdk.Add(new z0ZzZzvxk());
                        WebServerCommand.z0qdk.Add(new z0ZzZzcxk());
                        state = z0ZzZzmvg.z0gsk;
                        break;
                    default:
                        // Any state not listed above lands here, so a wrong next-state value still
                        // adds these five commands instead of failing.
                        WebServerCommand.z0qdk.Add(new z0ZzZzzvk());
                        WebServerCommand.z0qdk.Add(new z0ZzZzdck());
                        WebServerCommand.z0qdk.Add(new z0ZzZzuvk());
                        WebServerCommand.z0qdk.Add(new z0ZzZzcvk());
                        WebServerCommand.z0qdk.Add(new z0ZzZzkck());
                        state = z0ZzZzmvg.z0suk;
                        break;
                }
            }
        }
        /// <summary>
        /// Adds the four commands shared by the state 41 path and the normal path of states 33 and
        /// 78. On the date branch these four are not added here.
        /// </summary>
        private static void AddCommonCommands()
        {
            WebServerCommand.z0qdk.Add(new z0ZzZzvzk());
            WebServerCommand.z0qdk.Add(new z0ZzZzczk());
            WebServerCommand.z0qdk.Add(new z0ZzZzxzk());
            WebServerCommand.z0qdk.Add(new z0ZzZzzzk());
        }
        /// <summary>
        /// The body is empty. Calling this only makes sure the static constructor has run, because
        /// a static method call on the type triggers it first.
        /// </summary>
        public static void z0zfk()
        {
        }
    }
}
