/*
 * Builds the plain-text crash and system report used by ExceptionInfo and the support package.
 * ExceptionToString walks an exception and its inner chain recursively, writing labelled fields,
 * any Broo script trace found through reflection, and a per-frame stack trace built by
 * _EnhancedStackTrace, _StackFrameToString and _CleanTypeName. SysInfoToString collects time,
 * device, version, runtime, assembly and hardware lines, and GetParentAssembly caches the assembly
 * it reports on in a static field. Each field read is guarded, so one failure is written into the
 * text instead of ending the report.
 */
using Base;

using System;
using System.IO;
using System.Text;
using System.Reflection;
using System.Diagnostics;
using System.Collections;
using System.Collections.Generic;


namespace Eldelin.Exceptions
{
	public static class ExceptionUtils
	{
		/// <summary>
		/// Set by the first GetParentAssembly call and reused from then on; null until that call.
		/// </summary>
		static Assembly _objParentAssembly = null;

		/// <summary>
		/// type is the label written before each field name ("Inner ", "Outer " or empty); prefix,
		/// when non-null, is written before the message as "prefix: " and applies only to this
		/// level, never to inner exceptions.
		/// </summary>
		public static string ExceptionToString(string type, Exception objException, string prefix = null)
		{
			var objExceptionInfo = new StringBuilder();

			// format broo trace if this is a broo exception

			string brooScriptStackTraceString = null;

			try
			{
				// Scans loaded assemblies for one named Broo.Runtime; any failure below, including
				// a missing Broo.BrooScriptException type, lands in the empty catch and leaves the
				// script trace null.
				foreach (var x in AppDomain.CurrentDomain.GetAssemblies())
				{
					if (x.GetName().Name == "Broo.Runtime")
					{
						var typ = x.GetType("Broo.BrooScriptException");
						// Only the first matching assembly is checked: the loop ends whether or
						// not the exception derives from the script exception type.
						if (!typ.IsAssignableFrom(objException.GetType()))
							break;

						// Calls the parameterless GetBrooScriptStackTrace on the exception itself
						// and casts the result to string.
						brooScriptStackTraceString = (string)typ.GetMethod("GetBrooScriptStackTrace").Invoke(objException, new object[] { });
						break;
					}
				}
			}
			catch (Exception)
			{ }

			// The script trace, when found, is written ahead of the inner chain and the .NET
			// fields.
			if (brooScriptStackTraceString != null)
			{
				objExceptionInfo.Append("--[ BROOSCRIPT EXCEPTION ]-------------------------------------------\n");
				objExceptionInfo.Append("\n");
				objExceptionInfo.Append(brooScriptStackTraceString);
				objExceptionInfo.Append("\n");
			}

			// format the inner trace as well

			if (objException.InnerException != null) {
				objExceptionInfo.Append("--[ INNER EXCEPTION ]------------------------------------------------\n");
				// Recursion formats the whole inner chain first, so the output reads innermost to
				// outermost. Any level that has its own inner exception is relabelled "Outer ", so
				// for A wrapping B wrapping C, C gets "Inner " labels while B and A get "Outer ".
				objExceptionInfo.Append(ExceptionToString("Inner ", objException.InnerException));
				objExceptionInfo.Append("\n");
				objExceptionInfo.Append("--[ OUTER EXCEPTION ]------------------------------------------------\n");
				type = "Outer ";
			}

			// exception source

			objExceptionInfo.Append("   " + type + "Exception Source:      ");
			try {
				objExceptionInfo.Append(objException.Source);
			} catch(Exception ex) {
				objExceptionInfo.Append("COULD NOT GET SOURCE: " + ex.Message);
			}

			objExceptionInfo.Append("\n");

			// exception type

			objExceptionInfo.Append("   " + type + "Exception Type:        ");
			try {
				objExceptionInfo.Append(objException.GetType().FullName);
			} catch(Exception ex) {
				objExceptionInfo.Append("COULD NOT GET TYPE: " + ex.Message);
			}

			objExceptionInfo.Append("\n");

			// exception target site

			objExceptionInfo.Append("   " + type + "Exception Target Site: ");
			try {
				// The inner try lets a missing declaring type drop only the "Type." part; a null
				// TargetSite then makes the name read throw, and the COULD NOT GET TARGETSITE text
				// is written.
				try {
					objExceptionInfo.Append(objException.TargetSite.DeclaringType.Name);
					objExceptionInfo.Append(".");
				} catch { }
				objExceptionInfo.Append(objException.TargetSite.Name);
			} catch (Exception ex) {
				objExceptionInfo.Append("COULD NOT GET TARGETSITE: " + ex.Message);
			}

			objExceptionInfo.Append("\n");

			// exception message

			objExceptionInfo.Append("   " + type + "Exception Message:     ");
			try {
				if(prefix != null)
					objExceptionInfo.Append(prefix + ": ");
				objExceptionInfo.Append(objException.Message);
			} catch(Exception ex) {
				objExceptionInfo.Append("COULD NOT GET MESSAGE: " + ex.Message);
			}

			objExceptionInfo.Append("\n");

			// extra data attached to exception

			objExceptionInfo.Append("   " + type + "Exception Data:        ");

			// Each Data entry goes on its own indented line as data[key] = 'value'; with no
			// entries the field reads "none". In both cases the field ends with a newline.
			bool foundsomething = false;
			foreach (DictionaryEntry de in objException.Data) {
				objExceptionInfo.Append(string.Format("\n      data[{0}] = '{1}'", de.Key, de.Value));
				foundsomething = true;
			}
			if (!foundsomething)
				objExceptionInfo.Append("none\n");
			else
				objExceptionInfo.Append("\n");

			// stack trace

			// last-ditch effort: avoid using properties that are not immediately ready (GetFrames() does this,
			// for example) because it can trigger enough code-paths that we end up with a stack overflow.  However,
			// TargetSite and StackTrace (contructed with an exception object) do last-ditch efforts to get everything
			// they can from the outer exception.
			try {
				// Passing true asks StackTrace for file, line and column details, which
				// _StackFrameToString prints when they are present.
				objExceptionInfo.Append(_EnhancedStackTrace(type, new StackTrace(objException, true)));
			} catch(Exception ex) {
				objExceptionInfo.Append("COULD NOT GET STACKTRACE: " + ex.ToString());
			}

			return objExceptionInfo.ToString();
		}

		/// <summary>
		/// Writes time, device serial, an optional user id, versions, app domain and assembly, then
		/// one block per CPU, GPU and screen. Each hardware block starts with a blank line, and the
		/// numbering counts every enumerated item, even one whose block prints nothing else.
		/// </summary>
		public static string SysInfoToString()
		{
			var sysInfo = new StringBuilder();
			var now = DateTimeOffset.Now;

			// Builds a signed hours:minutes offset, using the absolute minutes so the sign appears
			// once: an offset of -5:30 gives "-05" and "30", so "-05:30"; a zero offset gives
			// "+00:00".
			var zone = string.Format("{0}:{1}", now.Offset.Hours.ToString("+00;-00"), Math.Abs(now.Offset.Minutes).ToString("00"));
			sysInfo.Append("Local Time:            ");
			// Local time is written as month/day/year followed by 24-hour time, each part
			// zero-padded, then the offset.
			sysInfo.AppendFormat("{0:00}/{1:00}/{2:0000} {3:00}:{4:00}:{5:00} {6}\n", now.Month, now.Day, now.Year, now.Hour, now.Minute, now.Second, zone);

			sysInfo.Append("Device Serial Number:  ");
			sysInfo.AppendLine(Debug.SerialNumber);

			// The user id line is left out entirely when no id is set.
			if (Debug.UserId != null)
			{
				sysInfo.Append("User Id:               ");
				sysInfo.AppendLine(Debug.UserId);
			}

			sysInfo.Append("Zalsabex Version:       ");
			sysInfo.AppendLine(Debug.Version);

			sysInfo.AppendFormat("OS Version:            {0}\n", Base.Utils.OSVersion);

			sysInfo.Append("Mono Version:          ");
			sysInfo.AppendLine(_GetMonoVersion());

			sysInfo.Append("\n");

			sysInfo.Append("Application Domain:    ");
			// For these three lookups, a thrown exception's message is written in place of the
			// value, and the report continues.
			try {
				sysInfo.AppendLine(AppDomain.CurrentDomain.FriendlyName);
			} catch (Exception ex) {
				sysInfo.AppendLine(ex.Message);
			}

			sysInfo.Append("Assembly Codebase:     ");
			try {
				sysInfo.AppendLine(GetParentAssembly().CodeBase);
			} catch (Exception ex) {
				sysInfo.AppendLine(ex.Message);
			}

			sysInfo.Append("Assembly Full Name:    ");
			try {
				sysInfo.AppendLine(GetParentAssembly().FullName);
			} catch (Exception ex) {
				sysInfo.AppendLine(ex.Message);
			}

			var cpus = CpuInfo.GetCpuInfos();
			int cpunum = 0;
			foreach (var cpu in cpus) {
				sysInfo.Append("\n");

				// A CPU description line appears only when at least one of description, clock
				// speed or bitness is known; unknown parts are left out, so a null description
				// leaves just a space before the clock speed.
				if (cpu.Description != null || cpu.MaxClockSpeed.HasValue || cpu.Is64Bit.HasValue) {
					sysInfo.AppendFormat("CPU{0} Description:      ", cpunum);
					sysInfo.Append(cpu.Description + " ");
					if (cpu.MaxClockSpeed.HasValue)
						sysInfo.AppendFormat("{0} MHz ", cpu.MaxClockSpeed);
					if (cpu.Is64Bit.HasValue)
						sysInfo.AppendFormat("({0})", cpu.Is64Bit.Value ? "64-bit" : "32-bit");
					sysInfo.Append("\n");
				}

				// Core counts follow the same rule: the line appears when either count is known
				// and shows only the known ones.
				if (cpu.NumberOfCores.HasValue || cpu.NumberOfLogicalProcessors.HasValue) {
					sysInfo.AppendFormat("CPU{0} Num Cores:        ", cpunum);
					if (cpu.NumberOfCores.HasValue)
						sysInfo.Append("Physical: " + cpu.NumberOfCores.Value + " ");
					if (cpu.NumberOfLogicalProcessors.HasValue)
						sysInfo.Append("Logical: " + cpu.NumberOfLogicalProcessors.Value);
					sysInfo.Append("\n");
				}

				++cpunum;
			}

			var gpus = GpuInfo.GetGpuInfos();
			int gpunum = 0;
			foreach (var gpu in gpus) {
				sysInfo.Append("\n");

				// GPU lines follow the CPU rule; video mode and driver version each get a line
				// only when non-null.
				if (gpu.Description != null || gpu.AdapterRam.HasValue) {
					sysInfo.AppendFormat("GPU{0} Description:      ", gpunum);
					sysInfo.Append(gpu.Description + " ");
					if (gpu.AdapterRam.HasValue)
						sysInfo.AppendFormat("{0} MB", gpu.AdapterRam);
					sysInfo.Append("\n");
				}

				if (gpu.VideoMode != null) {
					sysInfo.AppendFormat("GPU{0} Video Mode:       ", gpunum);
					sysInfo.AppendLine(gpu.VideoMode);
				}

				if (gpu.DriverVersion != null) {
					sysInfo.AppendFormat("GPU{0} Driver Version:   ", gpunum);
					sysInfo.AppendLine(gpu.DriverVersion);
				}

				++gpunum;
			}

			var screens = ScreenInfo.GetScreenInfos();
			int screennum = 0;
			foreach (var screen in screens) {
				sysInfo.Append("\n");
				// Screens have no optional fields, so both lines are always written, with
				// "(primary)" after the primary screen's name.
				sysInfo.AppendFormat("SCREEN{0} Name:          {1} {2}\n", screennum, screen.Name, screen.IsPrimary ? "(primary)" : "");
				sysInfo.AppendFormat("SCREEN{0} Bounds:        {1},{2} {3}x{4}\n", screennum, screen.X, screen.Y, screen.Width, screen.Height);
				++screennum;
			}

			return sysInfo.ToString();
		}

		/// <summary>
		/// Returns the entry assembly, or the assembly of this method's caller when there is no
		/// entry assembly. The first result is cached and returned on every later call, so in the
		/// fallback case the first caller decides it.
		/// </summary>
		internal static Assembly GetParentAssembly()
		{
			if (_objParentAssembly == null)
			{
				if (Assembly.GetEntryAssembly() == null)
				{
					_objParentAssembly = Assembly.GetCallingAssembly();
				}
				else
				{
					_objParentAssembly = Assembly.GetEntryAssembly();
				}
			}

			return _objParentAssembly;
		}

		// Function to generate an "Enhanced" StackTrace for .NET
		static string _EnhancedStackTrace(string type, StackTrace objStackTrace)
		{
			// Writes a header naming the label, then one _StackFrameToString block per frame from
			// index 0 upward; a trace with no frames yields only the header.
			int intLevel = 0;
			var objStringBuilder = new StringBuilder();

			objStringBuilder.Append("\n");
			objStringBuilder.Append("   --[ " + type + "Stack Trace ]------------\n");

			for (intLevel = 0; intLevel < objStackTrace.FrameCount; intLevel++)
				objStringBuilder.Append(_StackFrameToString(objStackTrace.GetFrame(intLevel)));

			return objStringBuilder.ToString();
		}

		// Function to take a StackFrame & convert it to a formatted string
		static string _StackFrameToString(StackFrame objStackFrame)
		{
			var objStringBuilder = new StringBuilder();
			int intParam = 0;
			MemberInfo objMethodBase = objStackFrame.GetMethod();

			if (objMethodBase == null) {
				objStringBuilder.Append("   UNKNOWN\n");
			}
			else
			{
				objStringBuilder.Append("   ");
				if (objMethodBase.DeclaringType != null) {
					objStringBuilder.Append(_CleanTypeName(objMethodBase.DeclaringType));
					objStringBuilder.Append(".");
				}
				objStringBuilder.Append(objMethodBase.Name);

				// Add parameter information to stack trace.  We would like to add the types of generic methods,
				// but attempting to do so throws an NotSupportedException.

				ParameterInfo[] objParameterInfos = objStackFrame.GetMethod().GetParameters();

				objStringBuilder.Append("(");
				intParam = 0;
				// Parameters are listed as the type's short name and the parameter name, separated
				// by commas.
				foreach (ParameterInfo objParameterInfo in objParameterInfos) {
					intParam = intParam + 1;
					if (intParam > 1) {
						objStringBuilder.Append(", ");
					}
					objStringBuilder.Append(objParameterInfo.ParameterType.Name);
					objStringBuilder.Append(" ");
					objStringBuilder.Append(objParameterInfo.Name);
				}
				objStringBuilder.Append(")");
				objStringBuilder.Append("\n");
			}

			objStringBuilder.Append("       ");

			// Without a source file name, the code-base file name of the method's assembly stands
			// in, followed by the offsets. -1 is StackFrame's value for an unknown offset, so the
			// offset is dropped then.
			if (objStackFrame.GetFileName() == null || objStackFrame.GetFileName().Length == 0) {
				try {
					objStringBuilder.Append(Path.GetFileName(objStackFrame.GetMethod().Module.Assembly.CodeBase));
				} catch {}
				if (objStackFrame.GetILOffset() != -1) {
					objStringBuilder.Append(string.Format(", IL {0}", objStackFrame.GetILOffset()));
				}
				if (objStackFrame.GetNativeOffset() != -1) {
					objStringBuilder.Append(string.Format(", N {0}", objStackFrame.GetNativeOffset()));
				}
			} else {
				try {
					objStringBuilder.Append(Path.GetFileName(objStackFrame.GetFileName()));
				} catch {}
				// Line and column are written even when they are 0, which StackFrame returns when
				// it lacks that detail.
				objStringBuilder.Append(string.Format(", line {0}", objStackFrame.GetFileLineNumber()));
				objStringBuilder.Append(string.Format(", col {0}", objStackFrame.GetFileColumnNumber()));
				if (objStackFrame.GetILOffset() != -1) {
					objStringBuilder.Append(string.Format(", IL {0}", objStackFrame.GetILOffset()));
				}
				if (objStackFrame.GetNativeOffset() != -1) {
					objStringBuilder.Append(string.Format(", N {0}", objStackFrame.GetNativeOffset()));
				}
			}

			objStringBuilder.Append("\n");

			return objStringBuilder.ToString();
		}

		// Function to format a type name, including its declaring types
		static string _CleanTypeName(Type t) {
			// Nested types are joined to their declaring type with '/', and only the outermost
			// type carries the namespace, so Inner nested in Ns.Outer becomes "Ns.Outer/Inner".
			if(t == null)
				return "<null>";

			if (t.DeclaringType != null)
				return _CleanTypeName(t.DeclaringType) + "/" + t.Name;

			if (t.Namespace != null)
				return t.Namespace + "." + t.Name;

			return t.Name;
		}

		static string _GetMonoVersion()
		{
			// Mono.Runtime resolves only under Mono; its non-public static GetDisplayName is
			// called through reflection. Any other runtime, or a missing method, yields "unknown".
			var monoRuntime = Type.GetType("Mono.Runtime");
			if (monoRuntime != null)
			{
				var GetDisplayName = monoRuntime.GetMethod("GetDisplayName", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
				if (GetDisplayName != null)
				{
					return GetDisplayName.Invoke(null, null).ToString();
				}
			}
			return "unknown";
		}

	}
}
