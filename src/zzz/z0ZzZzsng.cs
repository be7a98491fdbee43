/*
 * Keeps callbacks on byte arrays, keyed by non-empty strings, and dispatches calls to them. It
 * also holds an enabled flag and an optional random failure rate. One instance can be published
 * through the static z0zfk(z0ZzZzsng) and read back through z0zfk(). The static z0ldk reports that
 * instance's enabled flag, or false when none is published. Dispatch clones the input before the
 * callback sees it and clones the output before returning it, so callers and callbacks never share
 * the same arrays.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [ComVisible(false)]
    public class z0ZzZzsng
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        [ComVisible(false)]
        public delegate byte[] z0nqj(byte[] inputData);

        /// <summary>
        /// FindHandler creates this with a null Callback, and the registering overload sets it
        /// right after.
        /// </summary>
        private class Handler
        {
            public z0nqj Callback = null;

            public string Key = null;

            public override string ToString()
            {
                return Key + "|" + ((Callback != null) ? Callback.ToString() : null);
            }
        }

        /// <summary>
        /// Chance, in the range (0, 1], that a dispatch returns null without calling the callback.
        /// A value of 0 or anything outside that range turns the failure off.
        /// </summary>
        private double failureRate;

        private bool enabled;

        private Random random;

        private static z0ZzZzsng current;

        private readonly List<Handler> handlers;

        public z0ZzZzsng()
        {
            enabled = false;
            failureRate = 0.0;
            handlers = new List<Handler>();
            random = new Random();
        }

        public static z0ZzZzsng z0zfk()
        {
            return current;
        }

        /// <summary>
        /// Linear search by exact key. With create true, a missing key gets a new entry appended,
        /// so each key appears at most once.
        /// </summary>
        private Handler FindHandler(string key, bool create)
        {
            foreach (Handler item in handlers)
            {
                if (item.Key == key)
                {
                    return item;
                }
            }
            if (create)
            {
                Handler handler = new Handler();
                handler.Key = key;
                handlers.Add(handler);
                return handler;
            }
            return null;
        }

        public void z0zfk(bool value)
        {
            enabled = value;
        }

        public byte[] z0zfk(string apid, byte[] inputData)
        {
            if (apid == null || apid.Length == 0)
            {
                throw new ArgumentNullException(z0ZzZzklf.z0jak);
            }
            Handler handler = FindHandler(apid, false);
            if (handler == null)
            {
                return null;
            }
            // NextDouble returns a value in [0, 1). With a rate of 0.25 about a quarter of calls
            // return null here, and a rate of 1.0 fails every call.
            if (failureRate > 0.0 && failureRate <= 1.0 && random.NextDouble() <= failureRate)
            {
                return null;
            }
            byte[] input = null;
            if (inputData != null)
            {
                input = (byte[])inputData.Clone();
            }
            // Handlers are created only by the registering overload, which rejects a null
            // callback, so Callback is non-null here.
            byte[] output = handler.Callback(input);
            if (output == null)
            {
                return null;
            }
            return (byte[])output.Clone();
        }

        public static bool z0ldk()
        {
            if (current == null)
            {
                return false;
            }
            return current.z0jdk();
        }

        public void z0zfk(double value)
        {
            failureRate = value;
        }

        /// <summary>
        /// Registering a key that already exists replaces its callback instead of adding a second
        /// entry.
        /// </summary>
        public void z0zfk(string apid, z0nqj callback)
        {
            if (apid == null || apid.Length == 0)
            {
                throw new ArgumentNullException(z0ZzZzklf.z0jak);
            }
            if (callback == null)
            {
                throw new ArgumentNullException(z0ZzZzphf.z0wdk);
            }
            FindHandler(apid, true).Callback = callback;
        }

        /// <summary>
        /// Reports registration only. Neither enabled nor failureRate affects the answer.
        /// </summary>
        public bool z0zfk(string apid)
        {
            if (apid == null || apid.Length == 0)
            {
                throw new ArgumentNullException(z0ZzZzklf.z0jak);
            }
            return FindHandler(apid, false) != null;
        }

        public double z0kdk()
        {
            return failureRate;
        }

        public static void z0zfk(z0ZzZzsng value)
        {
            current = value;
        }

        public bool z0jdk()
        {
            return enabled;
        }
    }
}
