/*
 * Static helpers for the UI: readable enum names, email checking by regular expression,
 * exact-format date parsing with two fixed formats, and conversion of bytes to an image and of a
 * stream to bytes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Globalization;

using Draberio.UI.Enumeration;

namespace Draberio.UI
{
	public class Utilities
	{
		public static string GetReadableEnumeratedString(string EnumeratedString)
		{
			// Turns underscores into spaces, so English_UK becomes English UK.
			return EnumeratedString.Replace("_", " ");
		}

		public static bool IsValidEmailAddress(string EmailAddress)
		{
			// Accepts dot-separated local parts made of word characters and the listed symbols,
			// then either dotted domain labels ending in at least two letters or four
			// dot-separated groups of one to three digits.
			string pattern = @"^[\w!#$%&'*+\-/=?\^_`{|}~]+(\.[\w!#$%&'*+\-/=?\^_`{|}~]+)*@((([\-\w]+\.)+[a-zA-Z]{2,})|(([0-9]{1,3}\.){3}[0-9]{1,3}))$";
			Regex validator = new Regex(pattern);
			return validator.IsMatch(EmailAddress);
		}

		public static Image ImageFromBytes(byte[] ImageBytes)
		{
			// The stream stays open because the GDI+ image reads from it for its lifetime.
			MemoryStream inputStream = new MemoryStream(ImageBytes);
			Image takenImage = Image.FromStream(inputStream);

			return takenImage;
		}

		public static DateTime? GetDateFromFormat(string Date, string Format)
		{
			DateTime tResultDate;
			// A null format provider means the current culture is used. Input must match the
			// format exactly, so a yyyy-MM-dd string checked against UserDateFormat returns null.
			if (DateTime.TryParseExact(Date, Format, null, DateTimeStyles.None, out tResultDate))
			{
				return tResultDate;
			}
			return null;
		}

		public static string SystemDateFormat
		{
			get { return "yyyy-MM-dd"; }
		}

		public static string UserDateFormat
		{
			get { return "dd/MM/yyyy"; }
		}

		public static Byte[] BytesFromStream(Stream Stream)
		{
			long originalPosition = 0;

			if (Stream.CanSeek)
			{
				originalPosition = Stream.Position;
				Stream.Position = 0;
			}

			try
			{
				byte[] readBuffer = new byte[4096];

				int totalBytesRead = 0;
				int bytesRead;

				// Each read fills the buffer from totalBytesRead onward. When the buffer is full,
				// one extra byte is probed; only if it exists is the buffer doubled and that byte
				// appended. For a 5000-byte stream, 4096 bytes fill the buffer, the probe grows it
				// to 8192 holding 4097, and the next read adds the remaining 903. For exactly 4096
				// bytes the probe finds no more, the next read asks for zero bytes, and the loop
				// ends.
				while ((bytesRead = Stream.Read(readBuffer, totalBytesRead, readBuffer.Length - totalBytesRead)) > 0)
				{
					totalBytesRead += bytesRead;

					if (totalBytesRead == readBuffer.Length)
					{
						int nextByte = Stream.ReadByte();
						if (nextByte != -1)
						{
							byte[] temp = new byte[readBuffer.Length * 2];
							Buffer.BlockCopy(readBuffer, 0, temp, 0, readBuffer.Length);
							Buffer.SetByte(temp, totalBytesRead, (byte)nextByte);
							readBuffer = temp;
							totalBytesRead++;
						}
					}
				}

				byte[] buffer = readBuffer;
				// The array is trimmed to the bytes actually read, so the 5000-byte case returns a
				// 5000-byte array.
				if (readBuffer.Length != totalBytesRead)
				{
					buffer = new byte[totalBytesRead];
					Buffer.BlockCopy(readBuffer, 0, buffer, 0, totalBytesRead);
				}
				return buffer;
			}
			finally
			{
				// Seekable streams get their original position back even if a read throws.
				if (Stream.CanSeek)
				{
					Stream.Position = originalPosition;
				}
			}
		}
	}
}
