/*
 * Reports an error by starting a separate program and passing it the message, the calling
 * application's path and a reset flag on its command line, without waiting for that program. The
 * short overloads start ErrorProvider.exe with the current executable's path.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Rainbow.Windows.Forms
{
    /// <summary>
    /// The application error provider class
    /// </summary>
    public class AppErrorProvider
    {
        /// <summary>
        /// Shows the error.
        /// </summary>
        /// <param name="error">The error.</param>
        public static void ShowError(string error)
        {
            ShowError("ErrorProvider.exe", error, System.Windows.Forms.Application.ExecutablePath, false);
        }
        /// <summary>
        /// Shows the error.
        /// </summary>
        /// <param name="error">The error.</param>
        /// <param name="reset">if set to <c>true</c> [reset].</param>
        public static void ShowError(string error, bool reset)
        {
            ShowError("ErrorProvider.exe", error, System.Windows.Forms.Application.ExecutablePath, reset);
        }
        /// <summary>
        /// Shows the error.
        /// </summary>
        /// <param name="providerPath">The provider path.</param>
        /// <param name="error">The error.</param>
        /// <param name="appPath">The app path.</param>
        /// <param name="reset">if set to <c>true</c> [reset].</param>
        public static void ShowError(string providerPath, string error, string appPath, bool reset)
        {
            string fileName = providerPath;
            // Produces for example /error "disk full" /path "C:\App\app.exe" /reset 1, with reset
            // written as 1 or 0.
            string arguments = string.Format("/error \"{0}\" /path \"{1}\" /reset {2}",
                EscapeArgument(error), EscapeArgument(appPath), Convert.ToInt32(reset));
            System.Diagnostics.Process.Start(fileName, arguments);
        }

        /// <summary>
        /// Escapes a value for use inside a quoted command line argument.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>The escaped value.</returns>
        private static string EscapeArgument(string value)
        {
            if (value == null)
                return string.Empty;
            // Doubles any backslashes that come before a quote and then escapes the quote, so a
            // backslash followed by a quote becomes three backslashes and a quote, which the
            // receiving program reads as one backslash and a literal quote.
            string escaped = Regex.Replace(value, @"(\\*)""", @"$1$1\""");
            // Trailing backslashes are doubled because the closing quote follows them; e.g.
            // C:\dir\ becomes C:\dir\\ so the quote still ends the argument.
            return Regex.Replace(escaped, @"(\\+)$", @"$1$1");
        }
    }
}
