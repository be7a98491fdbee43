/*
 * Builds a descriptor named ZapfDingbats with a shared string-to-short table, records character
 * codes per font, clones and merges two font resource types, and caches fonts under a three-part
 * key. z0ZzZzbsh fills one static table in its static constructor. Two nested factory objects
 * expose that table and the descriptor builder through the z0kd and z0jd overrides. z0ZzZzcsh
 * wraps one z0ZzZzlah built from a source's name and descriptor. z0ZzZzzsh and z0ZzZzlah return
 * themselves from Resolve unless cloning; when cloning they take the next object number from the
 * ObjectReferenceTable and copy their state into the new object. z0ZzZzoqh keeps its fonts in a
 * dictionary and disposes them all together.
 */
using System;
using System.Collections.Generic;

namespace zzz
{
	#region .cs_
	/// <summary>
	/// All instances share the three static fields, and the instance constructor does nothing, so
	/// every z0ZzZzbsh hands out the same two factory objects.
	/// </summary>
	internal class z0ZzZzbsh : z0ZzZzosh
	{
		private static readonly DescriptorFactory _descriptorFactory;
		private static readonly MetricsFactory _metricsFactory;
		/// <summary>
		/// Built once in the static constructor and returned as-is by MetricsFactory, so every
		/// caller receives the same table object.
		/// </summary>
		private static readonly z0cfj _glyphMetrics;

		static  z0ZzZzbsh()
		{
			// Each pair maps a string key to a short value, and many keys share one value;
			// z0ZzZzmvg.z0tbj alone appears for dozens of keys. The collection initializer calls
			// Add, so two entries with equal key strings would throw ArgumentException here. The
			// static constructor would then fail, and every later use of z0ZzZzbsh would throw
			// TypeInitializationException.
			_glyphMetrics = new z0cfj(new Dictionary<string, short>
	{
		{
			z0ZzZzjkf.z0pdk,
            z0ZzZzmvg.z0vvk
        },
		{
			z0ZzZzchf.z0fsk,
            z0ZzZzmvg.z0ejh
        },
		{
			z0ZzZzulf.z0isk,
            z0ZzZzmvg.z0xkh
        },
		{
			z0ZzZzthf.z0jdk_jiejie20250110151206,
            z0ZzZzmvg.z0ejh
        },
		{
			z0ZzZzcgf.z0hak,
            z0ZzZzmvg.z0ojh
        },
		{
			z0ZzZzclf.z0isk,
            z0ZzZzmvg.z0xpj
        },
		{
			z0ZzZzqxg.z0lsk,
            z0ZzZzmvg.z0ybj
        },
		{
			z0ZzZzezg.z0hak,
            z0ZzZzmvg.z0ubj
        },
		{
			z0ZzZzrxg.z0yak,
            z0ZzZzmvg.z0ibj
        },
		{
			z0ZzZzgjf.z0idk,
            z0ZzZzmvg.z0voj
        },
		{
			z0ZzZztzg.z0rdk,
            z0ZzZzmvg.z0ckh
        },
		{
			z0ZzZzykf.z0fak,
            z0ZzZzmvg.z0hkh
        },
		{
			z0ZzZzhlf.z0xdk,
            z0ZzZzmvg.z0lsk
        },
		{
			z0ZzZzeff.z0xsk,
            z0ZzZzmvg.z0zcj_jiejie20250110151206
        },
		{
			z0ZzZzpxg.z0xsk,
            z0ZzZzmvg.z0klh
        },
		{
			z0ZzZzmkf.z0wak,
            z0ZzZzmvg.z0clh
        },
		{
			z0ZzZznzg.z0fak,
            z0ZzZzmvg.z0klh
        },
		{
			z0ZzZzqzg.z0wdk,
            z0ZzZzmvg.z0qkh
        },
		{
			z0ZzZzgff.z0kak,
            z0ZzZzmvg.z0ejh
        },
		{
			z0ZzZznjf.z0lak,
            z0ZzZzmvg.z0snj
        },
		{
			z0ZzZzihf.z0fsk,
            z0ZzZzmvg.z0icj
        },
		{
			z0ZzZzygf.z0ddk,
            z0ZzZzmvg.z0ynj
        },
		{
			z0ZzZzbjf.z0bak,
            z0ZzZzmvg.z0tnj
        },
		{
			z0ZzZzgzg.z0wsk,
            z0ZzZzmvg.z0nej
        },
		{
			z0ZzZzolf.z0idk,
            z0ZzZzmvg.z0woj
        },
		{
			z0ZzZzvjf.z0nak,
            z0ZzZzmvg.z0unj_jiejie20250110151206
        },
		{
			z0ZzZznhf.z0ask,
            z0ZzZzmvg.z0rnj
        },
		{
			z0ZzZzhzg.z0ddk,
            z0ZzZzmvg.z0enj
        },
		{
			z0ZzZzjgf.z0msk,
            z0ZzZzmvg.z0dnj
        },
		{
			z0ZzZzzzg.z0oak,
            z0ZzZzmvg.z0spk
        },
		{
			z0ZzZzplf.z0esk,
            z0ZzZzmvg.z0muk
        },
		{
			z0ZzZznkf.z0ask,
            z0ZzZzmvg.z0cqk
        },
		{
			z0ZzZzmhf.z0psk,
            z0ZzZzmvg.z0gjj
        },
		{
			z0ZzZzclf.z0ksk,
            z0ZzZzmvg.z0xoj
        },
		{
			z0ZzZzhgf.z0uak,
            z0ZzZzmvg.z0ebj
        },
		{
			z0ZzZzokf.z0wak,
            z0ZzZzmvg.z0tbj
        },
		{
			z0ZzZzgdf.z0dsk,
            z0ZzZzmvg.z0tbj
        },
		{
			z0ZzZzmxg.z0adk,
            z0ZzZzmvg.z0ubj
        },
		{
			z0ZzZzrff.z0xak,
            z0ZzZzmvg.z0pbj
        },
		{
			z0ZzZznhf.z0edk,
            z0ZzZzmvg.z0mbj
        },
		{
			z0ZzZzshf.z0psk,
            z0ZzZzmvg.z0uvj
        },
		{
			z0ZzZzlff.z0mdk,
            z0ZzZzmvg.z0vvj
        },
		{
			z0ZzZzjff.z0usk,
            z0ZzZzmvg.z0ybj
        },
		{
			z0ZzZzdgf.z0gsk,
            z0ZzZzmvg.z0ecj
        },
		{
			z0ZzZzpzg.z0fsk,
            z0ZzZzmvg.z0vvj
        },
		{
			z0ZzZzqgf.z0zdk,
            z0ZzZzmvg.z0vlj
        },
		{
			z0ZzZzihf.z0csk,
            z0ZzZzmvg.z0uvj
        },
		{
			z0ZzZzrjf.z0adk,
            z0ZzZzmvg.z0hcj
        },
		{
			z0ZzZzzkf.z0kdk_jiejie20250110151206,
            z0ZzZzmvg.z0tlh
        },
		{
			z0ZzZzwxg.z0fdk,
            z0ZzZzmvg.z0cmj
        },
		{
			z0ZzZzfff.z0usk,
            z0ZzZzmvg.z0jmj
        },
		{
			z0ZzZzzzg.z0dak_jiejie20250110151206,
            z0ZzZzmvg.z0sek
        },
		{
			z0ZzZzfkf.z0kak,
            z0ZzZzmvg.z0ubj
        },
		{
			z0ZzZzwhf.z0aak,
            z0ZzZzmvg.z0obj
        },
		{
			z0ZzZzqkf.z0mdk,
            z0ZzZzmvg.z0kpj
        },
		{
			z0ZzZzvlf.z0esk,
            z0ZzZzmvg.z0kbj
        },
		{
			z0ZzZzllf.z0ddk,
            z0ZzZzmvg.z0nnj
        },
		{
			z0ZzZzvzg.z0ddk,
            z0ZzZzmvg.z0obj
        },
		{
			z0ZzZzbkf.z0usk,
            z0ZzZzmvg.z0enj
        },
		{
			z0ZzZzggf.z0pak,
            z0ZzZzmvg.z0rpj
        },
		{
			z0ZzZzygf.z0kdk,
            z0ZzZzmvg.z0tpj
        },
		{
			z0ZzZzrhf.z0lak,
            z0ZzZzmvg.z0uoj
        },
		{
			z0ZzZzfhf.z0ndk,
            z0ZzZzmvg.z0cwk
        },
		{
			z0ZzZzukf.z0esk,
            z0ZzZzmvg.z0xvj
        },
		{
			z0ZzZzzkf.z0psk,
            z0ZzZzmvg.z0yvj
        },
		{
			z0ZzZzgff.z0jak,
            z0ZzZzmvg.z0ybj
        },
		{
			z0ZzZzrlf.z0xsk,
            z0ZzZzmvg.z0ybj
        },
		{
			z0ZzZznkf.z0bsk,
            z0ZzZzmvg.z0rpj
        },
		{
			z0ZzZzzff.z0eqk,
            z0ZzZzmvg.z0noj
        },
		{
			z0ZzZztff.z0ask,
            z0ZzZzmvg.z0jpj
        },
		{
			z0ZzZzlhf.z0pdk_jiejie20250110151206,
            z0ZzZzmvg.z0qbk
        },
		{
			z0ZzZzkkf.z0nsk,
            z0ZzZzmvg.z0ebj
        },
		{
			z0ZzZzujf.z0gak,
            z0ZzZzmvg.z0rbj_jiejie20250110151206
        },
		{
			z0ZzZzuhf.z0uak,
            z0ZzZzmvg.z0ppj
        },
		{
			z0ZzZzqff.z0usk,
            z0ZzZzmvg.z0ibj
        },
		{
			z0ZzZzvkf.z0qsk,
            z0ZzZzmvg.z0wbj
        },
		{
			z0ZzZzfgf.z0wsk,
            z0ZzZzmvg.z0ibj
        },
		{
			z0ZzZzvhf.z0wsk,
            z0ZzZzmvg.z0oxj
        },
		{
			z0ZzZzcgf.z0qsk,
            z0ZzZzmvg.z0tnj
        },
		{
			z0ZzZzqgf.z0adk,
            z0ZzZzmvg.z0ynj
        },
		{
			z0ZzZzdff.z0sak,
            z0ZzZzmvg.z0ynj
        },
		{
			z0ZzZzvkf.z0zak,
            z0ZzZzmvg.z0enj
        },
		{
			z0ZzZzzjf.z0ssk,
            z0ZzZzmvg.z0enj
        },
		{
			z0ZzZzthf.z0tak,
            z0ZzZzmvg.z0azj
        },
		{
			z0ZzZzylf.z0ask,
            z0ZzZzmvg.z0azj
        },
		{
			z0ZzZzzkf.z0wdk,
            z0ZzZzmvg.z0tbj
        },
		{
			z0ZzZzokf.z0vdk,
            z0ZzZzmvg.z0qbj
        },
		{
			z0ZzZzrjf.z0xdk,
            z0ZzZzmvg.z0zlj
        },
		{
			z0ZzZzpgf.z0vdk,
            z0ZzZzmvg.z0vsk
        },
		{
			z0ZzZzvlf.z0pak,
            z0ZzZzmvg.z0bnk
        },
		{
			z0ZzZzklf.z0kak,
            z0ZzZzmvg.z0rnk
        },
		{
			z0ZzZzihf.z0pdk,
            z0ZzZzmvg.z0pwk
        },
		{
			z0ZzZzylf.z0tqk,
            z0ZzZzmvg.z0pwk
        },
		{
			z0ZzZzpjf.z0esk,
            z0ZzZzmvg.z0koj
        },
		{
			z0ZzZzllf.z0vdk,
            z0ZzZzmvg.z0koj
        },
		{
			z0ZzZzplf.z0adk,
            z0ZzZzmvg.z0wtj_jiejie20250110151206
        },
		{
			z0ZzZzrgf.z0zdk,
            z0ZzZzmvg.z0wtj_jiejie20250110151206
        },
		{
			z0ZzZzugf.z0dak,
            z0ZzZzmvg.z0aej
        },
		{
			z0ZzZzrkf.z0vsk,
            z0ZzZzmvg.z0aej
        },
		{
			z0ZzZzckf.z0bsk,
            z0ZzZzmvg.z0lmk
        },
		{
			z0ZzZzslf.z0mdk,
            z0ZzZzmvg.z0lmk
        },
		{
			z0ZzZzhgf.z0pak,
            z0ZzZzmvg.z0mpk
        },
		{
			z0ZzZzmlf.z0bdk,
            z0ZzZzmvg.z0mpk
        },
		{
			z0ZzZzoxg.z0aak,
            z0ZzZzmvg.z0dck
        },
		{
			z0ZzZzdjf.z0aqk,
            z0ZzZzmvg.z0dck
        },
		{
			z0ZzZzrhf.z0ksk,
            z0ZzZzmvg.z0wjj
        },
		{
			z0ZzZzrxg.z0qsk,
            z0ZzZzmvg.z0wjj
        },
		{
			z0ZzZzyzg.z0bdk,
            z0ZzZzmvg.z0thj
        },
		{
			z0ZzZzwzg.z0ask,
            z0ZzZzmvg.z0thj
        },
		{
			z0ZzZzdjf.z0uqk_jiejie20250110151206,
            z0ZzZzmvg.z0emj
        },
		{
			z0ZzZzmff.z0edk,
            z0ZzZzmvg.z0hyj
        },
		{
			z0ZzZzqlf.z0vak,
            z0ZzZzmvg.z0hyj
        },
		{
			z0ZzZzoff.z0ydk,
            z0ZzZzmvg.z0llh
        },
		{
			z0ZzZzwkf.z0sak,
            z0ZzZzmvg.z0loj
        },
		{
			z0ZzZzmzg.z0bsk,
            z0ZzZzmvg.z0rnj
        },
		{
			z0ZzZzjlf.z0ydk,
            z0ZzZzmvg.z0rnj
        },
		{
			z0ZzZzmgf.z0kdk,
            z0ZzZzmvg.z0kbj
        },
		{
			z0ZzZzkzg.z0cdk,
            z0ZzZzmvg.z0eyk
        },
		{
			z0ZzZzdjf.z0gak,
            z0ZzZzmvg.z0lpj
        },
		{
			z0ZzZzehf.z0mak,
            z0ZzZzmvg.z0ruj
        },
		{
			z0ZzZzzkf.z0ysk,
            z0ZzZzmvg.z0tbj
        },
		{
			z0ZzZzdgf.z0jsk,
            z0ZzZzmvg.z0tbj
        },
		{
			z0ZzZzshf.z0ldk,
            z0ZzZzmvg.z0tbj
        },
		{
			z0ZzZzqgf.z0hdk,
            z0ZzZzmvg.z0tbj
        },
		{
			z0ZzZzlff.z0udk,
            z0ZzZzmvg.z0tbj
        },
		{
			z0ZzZzvhf.z0tdk,
            z0ZzZzmvg.z0tbj
        },
		{
			z0ZzZzthf.z0gdk,
            z0ZzZzmvg.z0tbj
        },
		{
			z0ZzZzujf.z0adk,
            z0ZzZzmvg.z0tbj
        },
		{
			z0ZzZzijf.z0tsk,
            z0ZzZzmvg.z0tbj
        },
		{
			z0ZzZzrgf.z0odk,
            z0ZzZzmvg.z0tbj
        },
		{
			z0ZzZzcff.z0msk,
            z0ZzZzmvg.z0tbj
        },
		{
			z0ZzZzkhf.z0sdk,
            z0ZzZzmvg.z0tbj
        },
		{
			z0ZzZzjhf.z0qdk,
            z0ZzZzmvg.z0tbj
        },
		{
			z0ZzZzshf.z0osk,
            z0ZzZzmvg.z0tbj
        },
		{
			z0ZzZzrzg.z0mdk,
            z0ZzZzmvg.z0tbj
        },
		{
			z0ZzZzyff.z0xdk,
            z0ZzZzmvg.z0tbj
        },
		{
			z0ZzZzuff.z0msk,
            z0ZzZzmvg.z0tbj
        },
		{
			z0ZzZzskf.z0tsk,
            z0ZzZzmvg.z0tbj
        },
		{
			z0ZzZzokf.z0fsk,
            z0ZzZzmvg.z0tbj
        },
		{
			z0ZzZzfff.z0kdk,
            z0ZzZzmvg.z0tbj
        },
		{
			z0ZzZzllf.z0cdk,
            z0ZzZzmvg.z0tbj
        },
		{
			z0ZzZzozg.z0zsk,
            z0ZzZzmvg.z0tbj
        },
		{
			z0ZzZzgdf.z0ldk,
            z0ZzZzmvg.z0tbj
        },
		{
			z0ZzZzwgf.z0jak,
            z0ZzZzmvg.z0tbj
        },
		{
			z0ZzZzqgf.z0pdk,
            z0ZzZzmvg.z0tbj
        },
		{
			z0ZzZzpxg.z0jdk,
            z0ZzZzmvg.z0tbj
        },
		{
			z0ZzZzahf.z0eak,
            z0ZzZzmvg.z0tbj
        },
		{
			z0ZzZzvkf.z0aak,
            z0ZzZzmvg.z0tbj
        },
		{
			z0ZzZzdkf.z0ydk,
            z0ZzZzmvg.z0tbj
        },
		{
			z0ZzZzwkf.z0usk,
            z0ZzZzmvg.z0tbj
        },
		{
			z0ZzZzlff.z0sak,
            z0ZzZzmvg.z0tbj
        },
		{
			z0ZzZzbgf.z0fsk,
            z0ZzZzmvg.z0tbj
        },
		{
			z0ZzZzojf.z0kdk,
            z0ZzZzmvg.z0tbj
        },
		{
			z0ZzZzxhf.z0ask,
            z0ZzZzmvg.z0tbj
        },
		{
			z0ZzZzpjf.z0qsk,
            z0ZzZzmvg.z0tbj
        },
		{
			z0ZzZzikf.z0ask,
            z0ZzZzmvg.z0tbj
        },
		{
			z0ZzZzdhf.z0adk,
            z0ZzZzmvg.z0tbj
        },
		{
			z0ZzZzyhf.z0sqk,
            z0ZzZzmvg.z0tbj
        },
		{
			z0ZzZzhkf.z0rsk,
            z0ZzZzmvg.z0tbj
        },
		{
			z0ZzZzwff.z0rsk,
            z0ZzZzmvg.z0tbj
        },
		{
			z0ZzZzglf.z0jdk,
            z0ZzZzmvg.z0wzj
        },
		{
			z0ZzZzqlf.z0udk,
            z0ZzZzmvg.z0acj
        },
		{
			z0ZzZzihf.z0zdk_jiejie20250110151206,
            z0ZzZzmvg.z0zhh
        },
		{
			z0ZzZzhjf.z0nqk,
            z0ZzZzmvg.z0otj
        },
		{
			z0ZzZzjff.z0lak,
            z0ZzZzmvg.z0knj
        },
		{
			z0ZzZzyjf.z0fak,
            z0ZzZzmvg.z0ylh
        },
		{
			z0ZzZzplf.z0fsk,
            z0ZzZzmvg.z0knj
        },
		{
			z0ZzZzzff.z0csk,
            z0ZzZzmvg.z0alh
        },
		{
			z0ZzZzbjf.z0nsk,
            z0ZzZzmvg.z0olh
        },
		{
			z0ZzZzpzg.z0yak,
            z0ZzZzmvg.z0plh
        },
		{
			z0ZzZzylf.z0hdk,
            z0ZzZzmvg.z0plh
        },
		{
			z0ZzZzdzg.z0psk,
            z0ZzZzmvg.z0uek
        },
		{
			z0ZzZzdzg.z0jqk,
            z0ZzZzmvg.z0oxj
        },
		{
			z0ZzZzozg.z0ksk,
            z0ZzZzmvg.z0lcj
        },
		{
			z0ZzZzrkf.z0zsk,
            z0ZzZzmvg.z0ylh
        },
		{
			z0ZzZzazg.z0wdk,
            z0ZzZzmvg.z0ylh
        },
		{
			z0ZzZzazg.z0bsk,
            z0ZzZzmvg.z0slh
        },
		{
			z0ZzZzajf.z0fsk,
            z0ZzZzmvg.z0nlh
        },
		{
			z0ZzZzrhf.z0nak,
            z0ZzZzmvg.z0blh
        },
		{
			z0ZzZzghf.z0ndk,
            z0ZzZzmvg.z0ldj
        },
		{
			z0ZzZzoff.z0wsk,
            z0ZzZzmvg.z0lzj
        },
		{
			z0ZzZzikf.z0rsk,
            z0ZzZzmvg.z0dcj
        },
		{
			z0ZzZzwgf.z0kak,
            z0ZzZzmvg.z0dcj
        },
		{
			z0ZzZzogf.z0idk,
            z0ZzZzmvg.z0exj
        },
		{
			z0ZzZzczg.z0adk,
            z0ZzZzmvg.z0exj
        },
		{
			z0ZzZzpjf.z0dsk,
            z0ZzZzmvg.z0jpj
        },
		{
			z0ZzZzldf.z0lak,
            z0ZzZzmvg.z0jpj
        },
		{
			z0ZzZznhf.z0tsk,
            z0ZzZzmvg.z0pxj
        },
		{
			z0ZzZzclf.z0pak,
            z0ZzZzmvg.z0pxj
        },
		{
			z0ZzZzkhf.z0rsk,
            z0ZzZzmvg.z0rnj
        },
		{
			z0ZzZznkf.z0jsk,
            z0ZzZzmvg.z0ndj
        },
		{
			z0ZzZztzg.z0lsk,
            z0ZzZzmvg.z0cnj
        },
		{
			z0ZzZzclf.z0qak,
            z0ZzZzmvg.z0qxj
        },
		{
			z0ZzZzojf.z0rdk,
            z0ZzZzmvg.z0cnj
        },
		{
			z0ZzZzzjf.z0lsk,
            z0ZzZzmvg.z0fzj
        },
		{
			z0ZzZzoxg.z0wqk,
            z0ZzZzmvg.z0gjh
        },
		{
			z0ZzZzlgf.z0jsk,
            z0ZzZzmvg.z0fzj
        },
		{
			z0ZzZzehf.z0hdk,
            z0ZzZzmvg.z0hcj
        },
		{
			z0ZzZzmkf.z0fsk,
            z0ZzZzmvg.z0oxj
        },
		{
			z0ZzZzzjf.z0rsk,
            z0ZzZzmvg.z0olh
        },
		{
			z0ZzZzthf.z0jak,
            z0ZzZzmvg.z0sjh
        },
		{
			z0ZzZzvlf.z0psk_jiejie20250110151206,
            z0ZzZzmvg.z0alh
        }
	});
			// The factories are created after the table, but they read _glyphMetrics only when
			// their z0cf runs, not when they are constructed.
			_metricsFactory = new MetricsFactory();
			_descriptorFactory = new DescriptorFactory();
		}

		public z0ZzZzbsh()
		{
		}

		/// <summary>
		/// Returns the single static DescriptorFactory; nothing is rebuilt per instance or per
		/// call.
		/// </summary>
		protected override z0zfj<z0ZzZzoah> z0kd()
		{
			return _descriptorFactory;
		}

		protected override z0zfj<z0ZzZzpsh> z0jd()
		{
			return _metricsFactory;
		}

		/// <summary>
		/// Unlike DescriptorFactory, it creates nothing: z0cf returns the same static table object
		/// on every call.
		/// </summary>
		private class MetricsFactory : z0zfj<z0ZzZzpsh>
		{
			public MetricsFactory()
			{
			}

			protected override z0ZzZzpsh z0cf()
			{
				return _glyphMetrics;
			}
		}

		private class DescriptorFactory : z0zfj<z0ZzZzoah>
		{
			public DescriptorFactory()
			{
			}

			/// <summary>
			/// Creates a new z0ZzZzoah on every call, filled with the font name, the Symbolic flag,
			/// a four-value box and two numbers, so no two callers share a descriptor object.
			/// </summary>
			protected override z0ZzZzoah z0cf()
			{
				z0ZzZzoah descriptor = new z0ZzZzoah();
				descriptor.z0zfk("ZapfDingbats");
				descriptor.z0zfk(z0ZzZzkgh.Symbolic);
				descriptor.z0zfk(new z0ZzZzrfh(-1d, -143d, 981d, 820d));
				descriptor.z0ldk(90d);
				descriptor.z0gdk(28d);
				return descriptor;
			}
		}
	}

	/// <summary>
	/// The z0ZzZzlah is created once in the constructor and kept for the object's lifetime; no
	/// method replaces it.
	/// </summary>
	internal class z0ZzZzcsh : z0ZzZzvsh
	{
		private readonly z0ZzZzlfh _fontFile;

		/// <summary>
		/// The font object takes the program's name and descriptor once, as the single-byte font
		/// z0ZzZznah does; the shaper is not kept.
		/// </summary>
		internal z0ZzZzcsh(z0ZzZziah source, TextShaper shaper)
		{
			string fontName = source.z0ef();
			// The encoding comes from z0ZzZzdgh.z0zfk, given the same font name and a PdfName
			// built from z0ZzZzgzg.z0ddk. The descriptor wraps source.z0wf(). A null source throws
			// NullReferenceException at the z0ef call before anything is built.
			_fontFile = new z0ZzZzlah(fontName, z0ZzZzdgh.z0zfk(fontName, new PdfName(z0ZzZzgzg.z0ddk)), new PdfFontDescriptor(source.z0wf()));
		}

		public void z0vf()
		{
		}

		/// <summary>
		/// Has an empty body, so the characters passed in are not recorded and the object returned
		/// by z0rf does not depend on them.
		/// </summary>
		public void z0bf(IDictionary<int, string> characters)
		{
		}

		/// <summary>
		/// Returns the same z0ZzZzlah created in the constructor on every call.
		/// </summary>
		public z0ZzZzzgh z0rf()
		{
			return _fontFile;
		}

		public bool z0tf()
		{
			return false;
		}
	}

	/// <summary>
	/// _changed starts as true, so a new, empty set already reports itself as changed before any
	/// code is added.
	/// </summary>
	internal class z0ZzZzxsh
	{
		private bool _changed = true;
		/// <summary>
		/// SortedDictionary keeps entries in ascending key order, so enumerating the returned
		/// dictionary yields the lowest code first.
		/// </summary>
		private readonly SortedDictionary<int, string> _characters = new SortedDictionary<int, string>();

		internal z0ZzZzxsh()
		{
		}

		/// <summary>
		/// Returns the live dictionary, not a copy; entries added through it directly bypass z0zfk
		/// and do not set the changed flag.
		/// </summary>
		internal IDictionary<int, string> z0ldk()
		{
			return _characters;
		}

		/// <summary>
		/// Adds only codes not yet present, so the first value stored for a code wins. With
		/// {65:"A"} held, passing {65:"X", 66:"B"} keeps 65 as "A", adds 66 and sets the flag.
		/// Passing only {65:"X"} changes nothing and leaves the flag as it was. A null argument
		/// throws NullReferenceException in the foreach.
		/// </summary>
		internal void z0zfk(IDictionary<int, string> characters)
		{
			foreach (KeyValuePair<int, string> item in characters)
			{
				if (_characters.ContainsKey(item.Key))
				{
					continue;
				}
				_characters.Add(item.Key, item.Value);
				_changed = true;
			}
		}

		internal bool z0kdk()
		{
			return _changed;
		}

		/// <summary>
		/// The only way to clear the flag; z0zfk can set it but never clears it.
		/// </summary>
		internal void z0ldk(bool value)
		{
			_changed = value;
		}
	}

	internal class z0ZzZzzsh : z0ZzZzvgh
	{
		/// <summary>
		/// The as-cast yields null for a source of another type, and the private z0zfk returns at
		/// once on null, so only the base merge runs in that case.
		/// </summary>
		protected internal override void Merge(ResourceObject source)
		{
			base.Merge(source);
			z0zfk(source as z0ZzZzzsh);
		}

		/// <summary>
		/// With clone false the same instance is returned and no object number is used. With clone
		/// true a new object is built from this name and descriptor and given the number after
		/// context.CurrentId(); CurrentId 12 gives 13, which is also stored as LastId. The new
		/// object is then filled from this one.
		/// </summary>
		protected internal override ResourceObject Resolve(ObjectReferenceTable context, bool clone)
		{
			if (!clone)
			{
				return this;
			}
			// The cast to z0ZzZzxhh throws InvalidCastException if z0ls() returns a descriptor of
			// another type.
			z0ZzZzzsh copy = new z0ZzZzzsh(z0jdk(), (z0ZzZzxhh)z0ls());
			int number = context.CurrentId() + 1;
			context.LastId = number;
            copy.z0zfk(number);
			z0zfk(copy);
			return copy;
		}

		private void z0zfk(z0ZzZzzsh target)
		{
			if (target == null)
			{
				return;
			}
            target.z0zfk(((z0ZzZzzgh)this).z0ldk());
			byte[] data = z0zfk();
			byte[] targetData = target.z0zfk();
			// The byte data is replaced only when the target has none or its length differs. A
			// target array of equal length keeps its own contents; the bytes are not compared.
			if (targetData == null || targetData.Length != data.Length)
			{
				target.z0zfk(data);
			}
            target.z0zfk(z0ldk());
		}

		internal z0ZzZzzsh(string name, z0ZzZzxhh descriptor)
			: base(name, descriptor)
		{
		}

		/// <summary>
		/// Returns true whatever value is passed.
		/// </summary>
		protected internal override bool TestOption(bool value)
		{
			return true;
		}
	}

	internal class z0ZzZzlah : z0ZzZzkfh
	{
		protected internal override void Merge(ResourceObject source)
		{
			base.Merge(source);
			// As in z0ZzZzzsh, a source of another type gives null and only the base merge runs.
			z0ZzZzlah font = source as z0ZzZzlah;
			if (font != null)
			{
				z0zfk(font);
			}
		}

		protected internal override ResourceObject Resolve(ObjectReferenceTable context, bool clone)
		{
			if (!clone)
			{
				return this;
			}
			// ((z0ZzZzzgh)this).z0jdk() supplies the name string, while the unqualified z0jdk() in
			// the copy method returns the double array. The number is chosen by the same
			// CurrentId()+1 rule as in z0ZzZzzsh.Resolve.
			z0ZzZzlah copy = new z0ZzZzlah(((z0ZzZzzgh)this).z0jdk(), z0zfk(), z0ls());
			int number = context.CurrentId() + 1;
			context.LastId = number;
			copy.z0zfk(number);
			z0zfk(copy);
			return copy;
		}

		/// <summary>
		/// Unlike the z0ZzZzzsh copy, this method has no null check; both callers pass a non-null
		/// font. Array.Copy writes the values into the target's existing array in place, so that
		/// array must be at least as long as this one, or ArgumentException is thrown.
		/// </summary>
		private void z0zfk(z0ZzZzlah target)
		{
			target.z0zfk(((z0ZzZzzgh)this).z0ldk());
			double[] widths = z0jdk();
			Array.Copy(widths, target.z0jdk(), widths.Length);
		}

		/// <summary>
		/// Every instance starts with a new 256-element double array, all zeros, and 0 for the
		/// fourth base argument.
		/// </summary>
		internal z0ZzZzlah(string name, z0ZzZzdgh encoding, PdfFontDescriptor descriptor)
			: base(name, encoding, descriptor, 0, new double[256])
		{
		}

		protected internal override bool TestOption(bool value)
		{
			return true;
		}
	}

	/// <summary>
	/// Adds to z0ZzZzoqh an abstract conversion from a platform font object of type
	/// TPlatformFontType to a z0ZzZzhqh.
	/// </summary>
	internal abstract class z0ZzZzjah<TPlatformFontType> : z0ZzZzoqh
	{
		internal abstract z0ZzZzhqh z0uh(TPlatformFontType platformFont);

		protected z0ZzZzjah(z0ZzZzadh context)
			: base(context)
		{
		}
	}

	/// <summary>
	/// Fonts stored in _fonts are disposed together with this object, and the context is fixed at
	/// construction.
	/// </summary>
	internal abstract class z0ZzZzoqh : z0ZzZzhth
	{
		private readonly z0ZzZzadh _context;

		internal abstract z0ZzZztqh z0yh(string fontName, z0ZzZzijh style);

		/// <summary>
		/// Cached fonts are touched only when disposing is true: each is disposed and the
		/// dictionary is emptied. With false, nothing happens.
		/// </summary>
		protected override void z0ij(bool disposing)
		{
			if (disposing)
			{
				foreach (z0ZzZztqh font in _fonts.Values)
				{
					font.Dispose();
				}
				_fonts.Clear();
			}
		}

		protected z0ZzZzadh z0kdk()
		{
			return _context;
		}

		/// <summary>
		/// Uses Add, so storing a second font under an equal key throws ArgumentException; look the
		/// key up with z0ldk first.
		/// </summary>
		protected void z0zfk(z0ZzZzglh<string, z0ZzZzijh, z0ZzZzkah> key, z0ZzZztqh font)
		{
			_fonts.Add(key, font);
		}

		protected bool z0ldk(z0ZzZzglh<string, z0ZzZzijh, z0ZzZzkah> key, out z0ZzZztqh font)
		{
			return _fonts.TryGetValue(key, out font);
		}

		/// <summary>
		/// Locks on the Type object of the concrete class. Calls on two instances of the same
		/// subclass therefore run one at a time, while instances of different subclasses do not
		/// block each other. z0zfk and z0ldk do not take this lock themselves.
		/// </summary>
		internal void z0jdk()
		{
			lock (GetType())
			{
				foreach (z0ZzZztqh font in _fonts.Values)
				{
					font.z0gdk();
				}
			}
		}

		/// <summary>
		/// When _context.z0zfk().z0kdk() is null, every name and style combination is accepted;
		/// otherwise that object's z0ldk decides. Both paths go through _context, so a null context
		/// throws NullReferenceException.
		/// </summary>
		protected bool z0kdk(string fontName, bool bold, bool italic)
		{
			return _context.z0zfk().z0kdk() == null || _context.z0zfk().z0kdk().z0ldk(fontName, bold, italic);
		}

		/// <summary>
		/// Keyed by a three-part z0ZzZzglh of a name string, a z0ZzZzijh and a z0ZzZzkah. Since
		/// this is a plain Dictionary, lookups depend on that key type's equality and hash code.
		/// </summary>
		private readonly IDictionary<z0ZzZzglh<string, z0ZzZzijh, z0ZzZzkah>, z0ZzZztqh> _fonts = new Dictionary<z0ZzZzglh<string, z0ZzZzijh, z0ZzZzkah>, z0ZzZztqh>();

		protected z0ZzZzoqh(z0ZzZzadh context)
		{
			_context = context;
		}
	}
	#endregion
}
