/*
 * Formats the current call stack into numbered text, one frame per line, and inspects the stack to
 * test the caller and detect recursion. GetStackTrace skips a given number of frames, numbers the
 * rest from 0 and trims the result. CurrentStackTrace skips only its own frame, numbers from 1 and
 * keeps the leading newline. IsCallerMatched caches its answer per type, so the stack is examined
 * only the first time each type is seen.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.Text;
namespace zzz
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	[System.Runtime.InteropServices.ComVisible(false)]
	public static class StackTraceHelper
	{
		/// <summary>
		/// Frame 0 is this method. With skipFrames 1, output starts at the caller, labelled 0. A
		/// skipFrames value at or beyond FrameCount yields an empty string.
		/// </summary>
		public static string GetStackTrace(int skipFrames)
		{
			// Passing true asks for file and line information, which is present only when symbols
			// are available.
			StackTrace stackTrace=new StackTrace(true);
			StringBuilder stringBuilder=new StringBuilder();
			for (int num=skipFrames; num<stackTrace.FrameCount; num++)
			{
				StackFrame stackFrame=stackTrace.GetFrame(num);
				stringBuilder.Append(Environment.NewLine+Convert.ToString(num-skipFrames)+z0ZzZzyff.z0ldk);
				MethodBase method=stackFrame.GetMethod();
				if ((object)method!=null) 
				{
					stringBuilder.Append(method.DeclaringType.FullName+z0ZzZzxlf.z0rsk+method.ToString());
				}
				if ((object)stackFrame.GetFileName()!=null) 
				{
					stringBuilder.Append(stackFrame.GetFileName());
					if (stackFrame.GetFileLineNumber()>=0) 
					{
						stringBuilder.Append(z0ZzZzmxg.z0lak+stackFrame.GetFileLineNumber().ToString());
					}
				}
			}
			// Trim removes the newline that precedes the first entry.
			return stringBuilder.ToString().Trim();
		}
		public static string CurrentStackTrace
		{
			get
			{
				StackTrace stackTrace=new StackTrace(true);
				StringBuilder stringBuilder=new StringBuilder();
				// Starting at 1 skips this getter's own frame, and the labels keep the raw frame
				// index.
				for (int num=1; num<stackTrace.FrameCount; num++)
				{
					StackFrame stackFrame=stackTrace.GetFrame(num);
					stringBuilder.Append(Environment.NewLine+num.ToString()+z0ZzZzyff.z0ldk);
					MethodBase method=stackFrame.GetMethod();
					if ((object)method!=null) 
					{
						stringBuilder.Append(method.DeclaringType.FullName+z0ZzZzxlf.z0rsk+method.ToString());
					}
					if ((object)stackFrame.GetFileName()!=null) 
					{
						stringBuilder.Append(stackFrame.GetFileName());
						if (stackFrame.GetFileLineNumber()>=0) 
						{
							stringBuilder.Append(z0ZzZzmxg.z0lak+stackFrame.GetFileLineNumber().ToString());
						}
					}
				}
				return stringBuilder.ToString();
			}
		}
		/// <summary>
		/// The type serves only as the cache key. Whatever the stack shows on the first call for a
		/// type is returned for that type from then on.
		/// </summary>
		private static readonly Dictionary<Type,bool> callerCheckResults=new Dictionary<Type, bool>();
		public static bool IsCallerMatched(Type type)
		{
			if ((object)type==null) 
			{
				throw new System.ArgumentNullException(z0ZzZzehf.z0sdk);
			}
			if (!callerCheckResults.ContainsKey(type)) 
			{
				try
				{
					StackTrace stackTrace=new StackTrace();
					// With fewer than three frames there is no frame 2 to check, so the result
					// counts as matched.
					if (stackTrace.FrameCount<3) 
					{
						callerCheckResults[type]=true;
					}
					else
					{
						// Frame 0 is this method and frame 1 its caller. Frame 2 is the caller's
						// caller, whose method name is compared with a constant.
						StackFrame frame=stackTrace.GetFrame(2);
						callerCheckResults[type]=(frame.GetMethod().Name==z0ZzZzszg.z0pqk);
					}
				}
				catch (Exception e)
				{
					// On failure the message is passed to z0ZzZzbij.z0wdk().z0kdk, and the type is
					// cached as matched.
					z0ZzZzbij.z0wdk().z0kdk(e.Message);
					callerCheckResults[type]=true;
				}
			}
			return callerCheckResults[type];
		}
		public static bool IsRecursiveCall()
		{
			try
			{
				StackTrace stackTrace=new StackTrace();
				if (stackTrace.FrameCount<3) 
				{
					return false;
				}
				// Frame 1 is the method that called this one. For A calling A calling
				// IsRecursiveCall, frames 1 and 2 are both A, so the result is true.
				MethodBase method=stackTrace.GetFrame(1).GetMethod();
				for (int i=2; i<stackTrace.FrameCount; i++)
				{
					if ((object)method==stackTrace.GetFrame(i).GetMethod()) 
					{
						return true;
					}
				}
			}
			catch (Exception e)
			{
				// Any failure is reported the same way and treated as not recursive.
				z0ZzZzbij.z0wdk().z0kdk(e.Message);
			}
			return false;
		}
	}
}
