/*
 * Reads SMTP, logging, registration email and site URL settings from the application's appSettings
 * on first access and caches them in static fields. Yes/no settings accept TRUE, 1 or YES in any
 * letter case and fall back to false when the key is missing or empty. Number settings fall back
 * to a timeout of 60000 and port 25. String settings are looked up again on every access while the
 * cached value is still null or empty, so a missing key costs a config lookup each time.
 * UIController reads these values to build the mail settings for registration emails.
 */
using System;
using System.Configuration;
using System.IO;

using Draberio.UI.Enumeration;

namespace Draberio.UI
{
	public class Properties
	{
		/// <summary>
		/// Store a copy of all sent messages?
		/// </summary>
		public static bool EnableSmtpMailStorage
		{
			get
			{
				// A null nullable bool means the setting has not been read yet; after the first
				// read it always holds a value.
				if (!_enableSmtpMailStorage.HasValue)
				{
					// Setting false before the lookup means a missing key is cached as false and
					// never read again.
					_enableSmtpMailStorage = false;
					string tEnabled = ConfigurationManager.AppSettings["ENABLESMTPMAILSTORAGE"];	
					if (!string.IsNullOrEmpty(tEnabled))
					{
						tEnabled = tEnabled.ToUpper();
						// After upper-casing, "yes" or "True" gives true, while any other text
						// such as "on" gives false.
						_enableSmtpMailStorage = (tEnabled == "TRUE" || tEnabled == "1" || tEnabled == "YES");
					}
				}
				return _enableSmtpMailStorage.Value;
			}
		}
		private static bool? _enableSmtpMailStorage = null;
		/// <summary>
		/// Path where to store copies of all sent messages
		/// </summary>
		public static string SmtpSentBoxPath
		{
			get
			{
				// An empty string counts as not loaded, so an empty config value is looked up
				// again next time.
				if (string.IsNullOrEmpty(_smtpSentBoxPath))
				{
					_smtpSentBoxPath = ConfigurationManager.AppSettings["SMTPSENTBOXPATH"];
				}
				return _smtpSentBoxPath;
			}
		}
		private static string _smtpSentBoxPath = null;
		/// <summary>
		/// Path where to store copies of sending error messages
		/// </summary>
		public static string SmtpErrorBoxPath
		{
			get
			{
				if (string.IsNullOrEmpty(_smtpErrorBoxPath))
				{
					_smtpErrorBoxPath = ConfigurationManager.AppSettings["SMTPERRORBOXPATH"];
				}
				return _smtpErrorBoxPath;
			}
		}
		private static string _smtpErrorBoxPath = null;
		/// <summary>
		/// SMTP timeout by default
		/// </summary>
		public static int SmtpTimeout
		{
			get
			{
				if (!_smtpTimeout.HasValue)
				{
					// The default is stored first, so it is cached even when the key is absent.
					_smtpTimeout = 60000;
					string tTimeout = ConfigurationManager.AppSettings["SMTPTIMEOUT"];
					if (!string.IsNullOrEmpty(tTimeout))
					{
						// A value that is not a whole number makes Convert.ToInt32 throw a
						// FormatException; the field already holds 60000, so later reads return
						// that default without throwing.
						_smtpTimeout = Convert.ToInt32(tTimeout);
					}
				}
				return _smtpTimeout.Value;
			}
		}
		private static int? _smtpTimeout = null;
		/// <summary>
		/// Use authentication?
		/// </summary>
		public static bool UseSmtpLogin
		{
			get
			{
				if (!_useSmtpLogin.HasValue)
				{
					_useSmtpLogin = false;
					string tLogin = ConfigurationManager.AppSettings["USESMTPLOGIN"];					
					if (!string.IsNullOrEmpty(tLogin))
					{
						tLogin = tLogin.ToUpper();
						_useSmtpLogin = (tLogin == "TRUE" || tLogin == "1" || tLogin == "YES");
					}
				}
				return _useSmtpLogin.Value;
			}
		}
		/// <summary>
		/// Uses the same TRUE, 1 or YES rule as the other yes/no settings, defaulting to false.
		/// </summary>
		public static bool SmtpUseBase64
		{
			get
			{
				if (!_smtpUseBase64.HasValue)
				{
					_smtpUseBase64 = false;
					string tUseBase64 = ConfigurationManager.AppSettings["SMTPUSEBASE64"];
					if (!string.IsNullOrEmpty(tUseBase64))
					{
						tUseBase64 = tUseBase64.ToUpper();
						_smtpUseBase64 = (tUseBase64 == "TRUE" || tUseBase64 == "1" || tUseBase64 == "YES");
					}
				}
				return _smtpUseBase64.Value;
			}
		}
		private static bool? _smtpUseBase64 = null;
		/// <summary>
		/// Backing field for UseSmtpLogin, declared here after SmtpUseBase64's field.
		/// </summary>
		private static bool? _useSmtpLogin = null;
		/// <summary>
		/// Login username
		/// </summary>
		public static string SmtpUserName
		{
			get
			{
				if (string.IsNullOrEmpty(_smtpUserName))
				{
					_smtpUserName = ConfigurationManager.AppSettings["SMTPUSERNAME"];
				}
				return _smtpUserName;
			}
		}
		private static string _smtpUserName = null;
		/// <summary>
		/// Login password
		/// </summary>
		public static string SmtpPassword
		{
			get
			{
				if (string.IsNullOrEmpty(_smtpPassword))
				{
					_smtpPassword = ConfigurationManager.AppSettings["SMTPPASSWORD"];
				}
				return _smtpPassword;
			}
		}
		private static string _smtpPassword = null;
		/// <summary>
		/// Server address
		/// </summary>
		public static string SmtpServer
		{
			get
			{
				if (string.IsNullOrEmpty(_smtpServer))
				{
					_smtpServer = ConfigurationManager.AppSettings["SMTPSERVER"];
				}
				return _smtpServer;
			}
		}
		private static string _smtpServer = null;
		/// <summary>
		/// Server port
		/// </summary>
		public static int SmtpPort
		{
			get
			{
				if (!_smtpPort.HasValue)
				{
					// Port 25 is used unless SMTPPORT holds a number; a non-numeric value throws
					// once, and 25 is then cached.
					_smtpPort = 25;
					string tPort = ConfigurationManager.AppSettings["SMTPPORT"];
					if (!string.IsNullOrEmpty(tPort))
					{
						_smtpPort = Convert.ToInt32(tPort);
					}
				}
				return _smtpPort.Value;
			}
		}
		private static int? _smtpPort = null;

		/// <summary>
		/// Enable image and page logging?
		/// </summary>
		public static bool EnableLogging
		{
			get
			{
				if (!_enableLogging.HasValue)
				{
					_enableLogging = false;
					string tEnabled = ConfigurationManager.AppSettings["ENABLELOGGING"];
					if (!string.IsNullOrEmpty(tEnabled))
					{
						tEnabled = tEnabled.ToUpper();
						_enableLogging = (tEnabled == "TRUE" || tEnabled == "1" || tEnabled == "YES");
					}
				}
				return _enableLogging.Value;
			}
		}
		private static bool? _enableLogging = null;

		/// <summary>
		/// Directory for storing generated images and page logs
		/// </summary>
		public static string LogDirectory
		{
			get
			{
				// Same lazy lookup as the other string settings, written without braces.
				if (string.IsNullOrEmpty(_logDirectory))
					_logDirectory = ConfigurationManager.AppSettings["LOGDIRECTORY"];
				return _logDirectory;
			}
		}
		private static string _logDirectory = null;

		/// <summary>
		/// Sender address used by UIController.SendRegistrationEmail.
		/// </summary>
		public static string RegistrationEmailFromAddress
		{
			get
			{
				if (string.IsNullOrEmpty(_registrationEmailFromAddress))
					_registrationEmailFromAddress = ConfigurationManager.AppSettings["REGISTRATIONEMAILFROMADDRESS"];
				return _registrationEmailFromAddress;
			}
		}
		private static string _registrationEmailFromAddress = null;

		/// <summary>
		/// Subject line used by UIController.SendRegistrationEmail.
		/// </summary>
		public static string RegistrationEmailSubject
		{
			get
			{
				if (string.IsNullOrEmpty(_registrationEmailSubject))
					_registrationEmailSubject = ConfigurationManager.AppSettings["REGISTRATIONEMAILSUBJECT"];
				return _registrationEmailSubject;
			}
		}
		private static string _registrationEmailSubject = null;

		public static string UrlRoot
		{
			get
			{
				if (string.IsNullOrEmpty(_urlRoot))
				{
					_urlRoot = ConfigurationManager.AppSettings["URLROOT"];
					// A trailing slash is added so page paths can be appended directly: a root of
					// /site becomes /site/, and one already ending in / is left as is.
					if (_urlRoot.Length > 0 && !_urlRoot.EndsWith("/"))
						_urlRoot += "/";
				}
				return _urlRoot;
			}
		}
		private static string _urlRoot = null;
	}
}
