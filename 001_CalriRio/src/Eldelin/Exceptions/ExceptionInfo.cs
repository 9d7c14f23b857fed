/*
 * Carries one exception report: source, version, exception type name, formatted description,
 * system info and optional screenshot bytes. One constructor stores the fields as given. The other
 * builds them from a live exception, taking Source and Version from Debug and the text from
 * ExceptionUtils, with fallbacks so that a failure while reading the exception still yields a
 * report.
 */
using System;

namespace Eldelin.Exceptions {
	public class ExceptionInfo {
		public string Source { get; private set; }
		public Version Version { get; private set; }
		public string ExceptionType { get; private set; }
		public string Description { get; private set; }
		public string SystemInfo { get; private set; }
		public byte[] Screenshot { get; private set; }

		public ExceptionInfo(
			string source,
			Version vers,
			string extype,
			string desc,
			string sysinfo,
			byte[] screenshot
			)
		{
			ExceptionType = extype;
			Description = desc;
			Version = vers;
			Source = source;
			SystemInfo = sysinfo;
			Screenshot = screenshot;
		}

		/// <summary>
		/// Screenshot stays null here, and prefix is written before the exception's own message in
		/// the description.
		/// </summary>
		public ExceptionInfo(
			Exception objException,
			string prefix = null
			)
		{
			Source = Debug.Source;
			Version = Debug.Version;
			SystemInfo = ExceptionUtils.SysInfoToString();
	
			try {
				ExceptionType = objException.GetType().FullName;
			} catch {
				ExceptionType = "UNKNOWN EXCEPTION TYPE";
			}
	
			try {
				Description = ExceptionUtils.ExceptionToString("", objException, prefix);
			} catch (Exception ex) {
				Description = "Error while generating exception string:\n" + ex.ToString();
			}
		}

		/// <summary>
		/// The text form joins system info and description only; source, version and screenshot are
		/// left out.
		/// </summary>
		public override string ToString() { return SystemInfo + "\n" + Description; }
	}
}
