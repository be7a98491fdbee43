/*
 * Produces random test data: two- or three-character Chinese names drawn from fixed character
 * pools, and numeric series that wander inside a given range. Generate keeps one A record per
 * series name in a static dictionary. Repeated calls with the same name continue from the last
 * stored value and move in the direction its flag holds, sometimes reversing. JumpRate scales each
 * step and NoiseRate adds an offset that is not stored. All of this state is static and shared by
 * every caller.
 */
using System;
using System.Collections.Generic;
using System.Text;
namespace RenraNia.Common
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class TestValueGenerator
    {
        private static readonly string ManTop = "赵钱孙李周吴郑王陈楚魏曹严秦许苏章吕段宋彭唐高韩孟丁魏薛侯宁萧汤孔金贾姚万石顾陆虞安蒋姬江和柯尤石裴岳余卜邵仲高伍华邱代";
        private static readonly string ManBody = "国为大业兴乐昌林欣光永福伟军刚飞英华盛宏志毅富帅兵昊舟翔";
        private static readonly string ManEnd = "伟兵军浩磊航勇帅斌羽华";
        private static readonly Dictionary<string, A> _GeneratedValue = new Dictionary<string, A>();

        private static float _JumpRate = 0.05f;

        private static float _NoiseRate = 0f;

        private static readonly Random r = new Random();
        public static string GenerateName(bool forMan)
        {
            StringBuilder txt;
           
            txt = new StringBuilder();
            txt.Append(ManTop[r.Next(0, ManTop.Length)]);
            // The surname always comes from ManTop; men take the next character from ManEnd,
            // others from ManBody.
            if (forMan)
            {
                txt.Append(ManEnd[r.Next(0, ManEnd.Length)]);
            }
            else
            {
                txt .Append( ManBody[r.Next(0, ManBody.Length)]);
            }
            // About 70% of names get a third character from the same pool as the second.
            if (r.NextDouble() > 0.3)
            {
                if (forMan)
                {
                    txt.Append(ManEnd[r.Next(0, ManEnd.Length)]);
                }
                else
                {
                    txt.Append(ManBody[r.Next(0, ManBody.Length)]);
                }
            }
            return txt.ToString();
        }


        public static float JumpRate
        {
            get { return _JumpRate; }
            set { _JumpRate = value; }
        }
        /// <summary>
        /// PrevValue is the last stored value, Counter counts calls since the last reversal, and
        /// Flag is true for upward steps.
        /// </summary>
        private class A
        {
            public double PrevValue = 0;
            public int Counter = 0;
            public bool Flag = true;

        }
        public static double Generate(string name , double minValue , double maxValue)
        {
             A info;
            
            if (_GeneratedValue.ContainsKey(name))
            {
                 info = _GeneratedValue[name];
                info.Counter ++;
                // After more than 20 calls in one direction, each call has a 30% chance to reverse
                // and reset the counter.
                if (info.Counter > 20)
                {
                    if (r.NextDouble() < 0.3)
                    {
                        info.Counter = 0;
                        info.Flag = !info.Flag;
                    }
                }
            }
            else
            {
                info = new A();
                _GeneratedValue[name] = info;
                // The first call for a name returns a uniform value in [minValue, maxValue), with
                // no step or noise.
                info.PrevValue = minValue + r.NextDouble() * (maxValue - minValue);
                return info.PrevValue;
            }

            // Example: a range of 0 to 100 with JumpRate 0.05 gives a step between 0 and 5, which
            // is negated when Flag is false.
            double value1 = r.NextDouble() * (maxValue - minValue) * JumpRate  ;
            bool dt = info.Flag == false;
            if (dt)
            {
                value1 = -1 * value1;
            }
            double d1 = info.PrevValue + value1;
            // Reaching a bound clamps the value and turns the series back toward the other bound.
            if (d1 > maxValue)
            {
                d1 = maxValue;
                info.Flag = false;
                info.Counter = 0;
            }
            if (d1 < minValue)
            {
                d1 = minValue;
                info.Flag = true;
                info.Counter = 0;
            }
           
            // The value is stored before noise is added, so noise never accumulates in the series.
            info.PrevValue = d1;
            if (NoiseRate > 0 )
            {
                // With a positive NoiseRate the offset only raises the value, since NextDouble is
                // never negative. With a range of 0 to 100 and NoiseRate 0.1 it adds up to 10
                // before clamping.
                d1 += r.NextDouble() * (maxValue - minValue) * NoiseRate;
                if (d1 > maxValue)
                {
                    d1 = maxValue;
                }
                if (d1 < minValue)
                {
                    d1 = minValue;
                }
            }
            return d1;
        }

        public static float NoiseRate
        {
            get { return _NoiseRate; }
            set { _NoiseRate = value; }
        }
    }
}
