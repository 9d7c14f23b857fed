using System;

using Base;
using Eldelin.Client;
using Eldelin.Exceptions;
using Eldelin.Support;

namespace Eldelin
{
    /// <summary>
    /// The start-up steps every app shares: logging, crash handling and remote support, and the UI language.
    /// </summary>
    public static class ApplicationCommon
    {
        /// <summary>
        /// This language is used when the selected_language setting is null or empty.
        /// </summary>
        public const string DefaultLanguage = "en";

        /// <summary>
        /// Starts logging (the app's log files and the device log) under the app's name.
        /// </summary>
        public static void Init(object context, string packagename, string appname)
        {
            Debug.Init(appname);
        }

        /// <summary>
        /// Installs the crash handler, which logs the exception before the process ends, and the support commands.
        /// </summary>
        public static void Init2(object context, bool pullraatserver, string branch)
        {
            // The lambda is the logging hook, so the exception text is written at critical level.
            UnhandledExceptionManager.Init(new UnhandledExceptionManagerHooks(), info => Debug.WriteCritical("Unhandled exception: " + info));
            ClientSupport.Init(pullraatserver);
        }

        /// <summary>
        /// The language in the setting, or the default one, and the name of the .broox file that holds its UI.
        /// </summary>
        public static string PickLanguageBrooX(EldelinSettings selectedlanguage, out string language)
        {
            language = selectedlanguage.String;
            // A null or empty setting falls back to DefaultLanguage. The file name is built from
            // the code, so "fr" gives "ui_fr.broox".
            if (String.IsNullOrEmpty(language))
                language = DefaultLanguage;
            return "ui_" + language + ".broox";
        }
    }
}
