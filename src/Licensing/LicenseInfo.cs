/*
 * Fingerprints the running machine and holds the license fields for one application. It fills
 * those fields either from an online check or from an encrypted license string. The constructor
 * builds the machine id by joining WMI hardware values with the application name, hashing the
 * result with MD5 and uppercasing it. VerifyOnline and LoadLicense decrypt text with Rijndael
 * (256-bit key and block, CBC, zero padding) and split it on the separator from DfZGExqrKp(256).
 * When an expiry is accepted, they set expDate and rebuild completeHash from app code, reference
 * id, machine id and expiry. The Enc* properties and the Set* methods pass refId, expDate and
 * completeHash through Encrypt and Decrypt, which share one key and IV, so what one writes the
 * other reads back.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.IO;
using System.Management;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace Licensing
{
	public partial class LicenseInfo
	{

		private string refId;

		private string appCode;

		private string appName;

		private string machineName;

		private string machineId;

		private string machineId2;

		private string expDate;

		/// <summary>
		/// Null until VerifyOnline or LoadLicense accepts an expiry, or until SetCompleteHash
		/// supplies a value.
		/// </summary>
		private string completeHash;

		public LicenseInfo(int code, string name)
		{
			// Conversions.ToString gives the decimal text, so code 42 becomes "42", and that text
			// is the first field of both the request payload and the hash.
			appCode = Conversions.ToString(code);
			appName = name;
			// appName must already be set here, because GetMachineId folds it into the
			// fingerprint. Both ids come from identical calls, so they match unless a hardware
			// reading changes between them.
			machineId = GetMachineId(false);
			machineId2 = GetMachineId(false);
			machineName = Environment.MachineName;
		}

		public string RefID
		{
			get
			{
				return refId;
			}
			set
			{
				refId = value;
			}
		}

		public string AppCode
		{
			get
			{
				return appCode;
			}
		}

		public string AppName
		{
			get
			{
				return appName;
			}
		}

		public string MachineName
		{
			get
			{
				return machineName;
			}
		}

		public string MachineID
		{
			get
			{
				return machineId;
			}
		}

		public string MachineID2
		{
			get
			{
				return machineId2;
			}
		}

		public string ExpDate
		{
			get
			{
				return expDate;
			}
		}

		public string CompleteHash
		{
			get
			{
				return completeHash;
			}
		}

		/// <summary>
		/// Produces Base64 that SetCompleteHash turns back into completeHash, because Encrypt and
		/// Decrypt use the same key and IV.
		/// </summary>
		public string EncCompleteHash
		{
			get
			{
				return Encrypt(completeHash);
			}
		}

		public string EncRefID
		{
			get
			{
				return Encrypt(refId);
			}
		}

		public string EncExpDate
		{
			get
			{
				return Encrypt(expDate);
			}
		}

		/// <summary>
		/// Decrypt returns an empty string for null or empty input, so clearing is done by passing
		/// "".
		/// </summary>
		public void SetCompleteHash(string value)
		{
			completeHash = Decrypt(value);
		}

		public void SetRefID(string value)
		{
			refId = Decrypt(value);
		}

		public void SetExpDate(string value)
		{
			expDate = Decrypt(value);
		}

		/// <summary>
		/// Sends app code, reference id, machine id, machine name and product version, each
		/// followed by the separator. It returns the decrypted reply, or the text from
		/// DfZGExqrKp(328) when any step throws.
		/// </summary>
		public string VerifyOnline(string referenceId)
		{
			string result;
			try
			{
				string payload = (AppCode + TextLookup.ResourceLookup.DfZGExqrKp(256) + referenceId + TextLookup.ResourceLookup.DfZGExqrKp(256) + MachineID + TextLookup.ResourceLookup.DfZGExqrKp(256) + MachineName + TextLookup.ResourceLookup.DfZGExqrKp(256) + Application.ProductVersion) + TextLookup.ResourceLookup.DfZGExqrKp(256);
				payload = EncryptRequest(payload);
				// The request body is the prefix from DfZGExqrKp(316) followed by the Base64
				// ciphertext.
				string request = TextLookup.ResourceLookup.DfZGExqrKp(316) + payload;
				string url = TextLookup.ResourceLookup.DfZGExqrKp(320);
				string response = PostRequest(ref request, ref url);
				while ((response == ""))
				{
				}
				// The reference id is stored before the reply is examined, so it is kept even when
				// the reply is rejected or decryption fails.
				RefID = referenceId;
				response = DecryptResponse(response);
				string[] parts = response.Split(new string[] { TextLookup.ResourceLookup.DfZGExqrKp(256) }, StringSplitOptions.None);
				// The non-short-circuit & evaluates both sides. A reply with fewer than two parts,
				// or a second part that is not numeric, therefore throws and ends in the catch
				// block. The reply is accepted only when the first part differs from
				// DfZGExqrKp(324) and the second part converts to a nonzero number.
				if (((parts[0] != TextLookup.ResourceLookup.DfZGExqrKp(324)) & (Conversions.ToDouble(parts[1]) != 0)))
				{
					expDate = parts[1];
					// The hash input is app code, reference id, machine id and expiry joined by
					// the separator. For example, with code "42" it is "42" + sep + refId + sep +
					// machineId + sep + expDate.
					completeHash = ComputeMd5Hash(AppCode + TextLookup.ResourceLookup.DfZGExqrKp(256) + RefID + TextLookup.ResourceLookup.DfZGExqrKp(256) + MachineID + TextLookup.ResourceLookup.DfZGExqrKp(256) + ExpDate);
				}
				result = response;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				result = TextLookup.ResourceLookup.DfZGExqrKp(328);
				ProjectData.ClearProjectError();
			}
			return result;
		}

		/// <summary>
		/// Takes Base64 ciphertext and reads the reference id from field 2 and the expiry from
		/// field 3 of the decrypted text. It returns that text, or null when Q8oGaLLgLF(52) is
		/// true.
		/// </summary>
		public string LoadLicense(string data)
		{
			string result = null;
			if (!TextLookup.ResourceLookup.Q8oGaLLgLF(52))
			{
				string encrypted = data;
				System.Security.Cryptography.RijndaelManaged rijndael = new System.Security.Cryptography.RijndaelManaged();
				rijndael.Padding = System.Security.Cryptography.PaddingMode.Zeros;
				rijndael.Mode = System.Security.Cryptography.CipherMode.CBC;
				rijndael.KeySize = 256;
				rijndael.BlockSize = 256;
				// With KeySize and BlockSize at 256, the key and IV must each be 32 bytes, so both
				// strings need exactly 32 ASCII characters. Otherwise CreateDecryptor throws.
				string keyText = TextLookup.ResourceLookup.DfZGExqrKp(332);
				string ivText = TextLookup.ResourceLookup.DfZGExqrKp(336);
				byte[] key = Encoding.ASCII.GetBytes(keyText);
				byte[] iv = Encoding.ASCII.GetBytes(ivText);
				var decryptor = rijndael.CreateDecryptor(key, iv);
				byte[] cipherBytes = Convert.FromBase64String(encrypted);
				// The buffer is one byte longer than the ciphertext, so the decoded string ends
				// with at least one NUL character, plus any zero padding.
				byte[] plainBytes = new byte[cipherBytes.Length + 1];
				MemoryStream input = new MemoryStream(cipherBytes);
				new System.Security.Cryptography.CryptoStream(input, decryptor, System.Security.Cryptography.CryptoStreamMode.Read).Read(plainBytes, 0, plainBytes.Length);
				result = Encoding.ASCII.GetString(plainBytes);
				var parts = result.Split(new string[] { TextLookup.ResourceLookup.DfZGExqrKp(256) }, StringSplitOptions.None);
				refId = parts[2];
				// An expiry of 8 or more characters, such as "12345678", is accepted, while
				// "1234567" leaves expDate and completeHash unchanged.
				if (parts[3].Length > 7)
				{
					expDate = parts[3];
					completeHash = ComputeMd5Hash(AppCode + TextLookup.ResourceLookup.DfZGExqrKp(256) + parts[2] + TextLookup.ResourceLookup.DfZGExqrKp(256) + MachineID + TextLookup.ResourceLookup.DfZGExqrKp(256) + ExpDate);
				}
			}

			return result;
		}

		/// <summary>
		/// The result is the MD5 of processor id, baseboard serial, BIOS serial and app name,
		/// uppercased. The same hardware therefore yields different ids for different application
		/// names.
		/// </summary>
		private string GetMachineId(bool option = false)
		{
			string source = "";
			source += GetHardwareIdPart1();
			source += GetHardwareIdPart2();
			source += GetHardwareIdPart3();
			source += appName;
			return Strings.UCase(ComputeMd5Hash(source));
		}

		private string GetHardwareIdPart1()
		{
			return ReadHardwareId("Win32_Processor", "ProcessorId");
		}

		private string GetHardwareIdPart2()
		{
			return ReadHardwareId("Win32_BaseBoard", "SerialNumber");
		}

		private string GetHardwareIdPart3()
		{
			return ReadHardwareId("Win32_BIOS", "SerialNumber");
		}

		/// <summary>
		/// Where the platform has no WMI the part is empty, so the machine id rests on the others.
		/// </summary>
		private static string ReadHardwareId(string wmiClass, string property)
		{
			// Any exception from the query gives an empty part, not only a missing WMI service.
			try
			{
				return QueryWmi(wmiClass, property);
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
				return "";
			}
		}

		/// <summary>
		/// Concatenates the property from every returned instance without a separator, so two
		/// processors give both ids back to back. A null value contributes an empty string.
		/// </summary>
		private static string QueryWmi(string wmiClass, string property)
		{
			string result = "";
			using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT " + property + " FROM " + wmiClass))
			{
				foreach (ManagementBaseObject item in searcher.Get())
				{
					result += Conversions.ToString(item[property]);
				}
			}
			return result;
		}

		private string PostRequest(ref string body, ref string url)
		{
			// This clears the default proxy for the whole process, so every later WebRequest in
			// the application also goes direct.
			System.Net.WebRequest.DefaultWebProxy = null;
			WebRequest request = System.Net.WebRequest.Create(url);
			// The method and content type come from DfZGExqrKp(392) and DfZGExqrKp(396).
			// ContentLength is set before the request stream is opened, as WebRequest requires.
			request.Method = TextLookup.ResourceLookup.DfZGExqrKp(392);
			byte[] bodyBytes = System.Text.Encoding.UTF8.GetBytes(body);
			request.ContentType = TextLookup.ResourceLookup.DfZGExqrKp(396);
			request.ContentLength = bodyBytes.Length;
			Stream stream = request.GetRequestStream();
			stream.Write(bodyBytes, 0, bodyBytes.Length);
			stream.Close();
			// Network and HTTP errors throw from here up to the caller. VerifyOnline catches them
			// and returns its failure text.
			WebResponse response = request.GetResponse();
			stream = response.GetResponseStream();
			StreamReader reader = new StreamReader(stream);
			string text = reader.ReadToEnd();
			reader.Close();
			stream.Close();
			response.Close();
			return text;
		}

		/// <summary>
		/// Uses the same key and IV as Encrypt. Encoding.ASCII turns non-ASCII characters in
		/// machine name or reference id into '?' before encryption.
		/// </summary>
		private string EncryptRequest(string text, string extra = "")
		{
			string result = null;
			System.Security.Cryptography.ICryptoTransform encryptor = null;
			MemoryStream output = null;
			if (!TextLookup.ResourceLookup.Q8oGaLLgLF(56))
			{
				result = text;
				System.Security.Cryptography.RijndaelManaged rijndael = new System.Security.Cryptography.RijndaelManaged();
				rijndael.Padding = System.Security.Cryptography.PaddingMode.Zeros;
				rijndael.Mode = System.Security.Cryptography.CipherMode.CBC;
				rijndael.KeySize = 256;
				rijndael.BlockSize = 256;
				byte[] key = System.Text.Encoding.ASCII.GetBytes(TextLookup.ResourceLookup.DfZGExqrKp(400));
				byte[] iv = System.Text.Encoding.ASCII.GetBytes(TextLookup.ResourceLookup.DfZGExqrKp(404));
				encryptor = rijndael.CreateEncryptor(key, iv);
				output = new MemoryStream();
			}

			var cryptoStream = new System.Security.Cryptography.CryptoStream(output, encryptor, System.Security.Cryptography.CryptoStreamMode.Write);
			byte[] plainBytes = System.Text.Encoding.ASCII.GetBytes(result);
			cryptoStream.Write(plainBytes, 0, plainBytes.Length);
			cryptoStream.FlushFinalBlock();

			return Convert.ToBase64String(output.ToArray());
		}

		/// <summary>
		/// Decrypts server replies with the key from DfZGExqrKp(408) and the IV shared with
		/// LoadLicense. It returns "" for empty input and the text from DfZGExqrKp(328) on any
		/// failure, such as invalid Base64.
		/// </summary>
		private string DecryptResponse(string text)
		{
			string result;
			try
			{
				if (string.IsNullOrEmpty(text))
				{
					result = string.Empty;
				}
				else
				{
					if ((Strings.Len(text) == 0))
					{
						result = "";
					}
					else
					{
						string encrypted = text;
						System.Security.Cryptography.RijndaelManaged rijndael = new System.Security.Cryptography.RijndaelManaged();
						rijndael.Padding = System.Security.Cryptography.PaddingMode.Zeros;
						rijndael.Mode = System.Security.Cryptography.CipherMode.CBC;
						rijndael.KeySize = 256;
						rijndael.BlockSize = 256;
						byte[] key;
						byte[] iv;
						string keyText = TextLookup.ResourceLookup.DfZGExqrKp(408);
						string ivText = TextLookup.ResourceLookup.DfZGExqrKp(336);
						key = Encoding.ASCII.GetBytes(keyText);
						iv = Encoding.ASCII.GetBytes(ivText);
						var decryptor = rijndael.CreateDecryptor(key, iv);
						byte[] cipherBytes = Convert.FromBase64String(encrypted);
						byte[] plainBytes = new byte[cipherBytes.Length + 1];
						MemoryStream input = new MemoryStream(cipherBytes);
						new System.Security.Cryptography.CryptoStream(input, decryptor, System.Security.Cryptography.CryptoStreamMode.Read).Read(plainBytes, 0, plainBytes.Length);
						// Unlike Decrypt, nothing is stripped here, so trailing NUL characters
						// stay in the last split field of the reply.
						result = Encoding.ASCII.GetString(plainBytes);
					}
				}
			}

			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				result = TextLookup.ResourceLookup.DfZGExqrKp(328);
				ProjectData.ClearProjectError();
			}

			return result;
		}

		/// <summary>
		/// Public so other code can compute the same hash. Input is encoded as UTF-8, and each of
		/// the 16 digest bytes is formatted with the format text from DfZGExqrKp(412) and then
		/// lowercased.
		/// </summary>
		public string ComputeMd5Hash(string text)
		{
			var md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
			byte[] hash = System.Text.Encoding.UTF8.GetBytes(text);
			hash = md5.ComputeHash(hash);
			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			byte[] bytes = hash;
			int index = 0;
			while ((index < bytes.Length))
			{
				byte value = bytes[index];
				builder.Append(value.ToString(TextLookup.ResourceLookup.DfZGExqrKp(412)).ToLower());
				index += 1;
			}

			return builder.ToString();
		}

		/// <summary>
		/// Zero padding fills the final 32-byte block with zero bytes. Decrypt is the matching
		/// reverse, and its output is Base64 of the ciphertext.
		/// </summary>
		private string Encrypt(string text)
		{
			string result = null;
			System.Security.Cryptography.ICryptoTransform encryptor = null;
			MemoryStream output = null;
			if (!TextLookup.ResourceLookup.Q8oGaLLgLF(60))
			{
				result = text;
				System.Security.Cryptography.RijndaelManaged rijndael = new System.Security.Cryptography.RijndaelManaged();
				rijndael.Padding = System.Security.Cryptography.PaddingMode.Zeros;
				rijndael.Mode = System.Security.Cryptography.CipherMode.CBC;
				rijndael.KeySize = 256;
				rijndael.BlockSize = 256;
				byte[] key = System.Text.Encoding.ASCII.GetBytes(TextLookup.ResourceLookup.DfZGExqrKp(400));
				byte[] iv = System.Text.Encoding.ASCII.GetBytes(TextLookup.ResourceLookup.DfZGExqrKp(404));
				encryptor = rijndael.CreateEncryptor(key, iv);
				output = new MemoryStream();
			}

			var cryptoStream = new System.Security.Cryptography.CryptoStream(output, encryptor, System.Security.Cryptography.CryptoStreamMode.Write);
			byte[] plainBytes = System.Text.Encoding.ASCII.GetBytes(result);
			cryptoStream.Write(plainBytes, 0, plainBytes.Length);
			cryptoStream.FlushFinalBlock();
			return Convert.ToBase64String(output.ToArray());

		}

		/// <summary>
		/// Reverses Encrypt. It returns null when Q8oGaLLgLF(64) is true and "" for null or empty
		/// input.
		/// </summary>
		private string Decrypt(string text)
		{
			string result = null;
			if (!TextLookup.ResourceLookup.Q8oGaLLgLF(64))
			{
				if (string.IsNullOrEmpty(text))
				{
					result = string.Empty;
				}
				else
				{
					if ((Strings.Len(text) == 0))
					{
						result = "";
					}
					else
					{
						string encrypted = text;
						System.Security.Cryptography.RijndaelManaged rijndael = new System.Security.Cryptography.RijndaelManaged();
						rijndael.Padding = System.Security.Cryptography.PaddingMode.Zeros;
						rijndael.Mode = System.Security.Cryptography.CipherMode.CBC;
						rijndael.KeySize = 256;
						rijndael.BlockSize = 256;
						byte[] key;
						byte[] iv;
						key = Encoding.ASCII.GetBytes(TextLookup.ResourceLookup.DfZGExqrKp(400));
						iv = Encoding.ASCII.GetBytes(TextLookup.ResourceLookup.DfZGExqrKp(404));
						var decryptor = rijndael.CreateDecryptor(key, iv);
						byte[] cipherBytes = Convert.FromBase64String(encrypted);

						byte[] plainBytes = new byte[cipherBytes.Length + 1];
						MemoryStream input = new MemoryStream(cipherBytes);
						new System.Security.Cryptography.CryptoStream(input, decryptor, System.Security.Cryptography.CryptoStreamMode.Read).Read(plainBytes, 0, plainBytes.Length);
						// The decoded string includes the spare byte and the zero padding. The
						// text from DfZGExqrKp(416) is removed from it before the value is stored.
						result = Encoding.ASCII.GetString(plainBytes).Replace(TextLookup.ResourceLookup.DfZGExqrKp(416), "");
					}
				}
			}

			return result;
		}
	}
}
