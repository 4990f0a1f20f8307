/*
 * Asks the user to confirm copying or moving the checked items of the main window's image list
 * into DestinationFolder, then does the work on a background worker while a timer shows progress.
 * The load handler collects the checked items. The Yes button resets the counters and starts the
 * worker. The worker writes processedCount and currentFilePath, which Timer1_Tick reads. The
 * completion handler stops the timer and either reports a cancel or closes the form. Before its
 * loop the worker compares a decrypted stored value with an MD5 hash built from license values.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.FileIO;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
namespace FileCopyDialog
{
	public partial class CopyProgressForm : BaseForms.BaseForm
	{
	/// <summary>
	/// Typed as object and read through late binding; the load handler fills it with a List of the
	/// checked items, and the worker may set it to null.
	/// </summary>
	private object selectedFiles;
	/// <summary>
	/// Set by btnNo_Click while work runs; the worker reads it before each item, and the completion
	/// handler reads it afterwards.
	/// </summary>
	private bool cancelRequested;
	private string currentFilePath;
	private string statusText;
	/// <summary>
	/// The timer divides processedCount by totalCount, so btnYes_Click sets totalCount before it
	/// starts the worker.
	/// </summary>
	private int processedCount;
	private int totalCount;
	/// <summary>
	/// The load handler reads both public fields, so they must be set before the form loads.
	/// </summary>
	public bool MoveFiles;
	public string DestinationFolder;
	private void CopyProgressForm_Load(object sender, EventArgs e)
	{
		if (this.MoveFiles)
		{
			this.lblTitle.Text = "Restore Deleted Files";
		}
		else
		{
			this.lblTitle.Text = "Undelete Files";
		}
		this.btnMin.Visible = false;
		this.btnMax.Visible = false;
		this.selectedFiles = ((IEnumerable<FileItems.FileItem>)ProjectServices.ProjectHost.Forms.frmMain.ImageListView1.Items).Where((FileItems.FileItem x) => x.Checked).ToList<FileItems.FileItem>();
		// Count is read through late binding because the field is an object. A count of zero sets
		// the No button's caption to "Ok", which btnNo_Click treats as close.
		if (Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(this.selectedFiles, null, "Count", new object[0], null, null, null), 0, false))
		{
			this.PictureBox1.Image = this.PictureBox1.InitialImage;
			this.MessageLabel.Text = "No Files Selected. Please Select Files To Continue.";
			this.btnYes.Visible = false;
			this.btnNo.Text = "Ok";
			this.CreateSubfolderCheck.Visible = false;
			this.LaunchAfterCheck.Visible = false;
			return;
		}
		if (this.MoveFiles)
		{
			this.PictureBox1.Image = this.PictureBox1.ErrorImage;
			this.MessageLabel.Text = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Restore Deleted Files on your PC? Number of Files to Restore: <font color='red'>\"", NewLateBinding.LateGet(this.selectedFiles, null, "Count", new object[0], null, null, null)), "\", Restore to PC Folder:<br><font color='blue'>"), this.DestinationFolder), "</font>"));
			return;
		}
		this.MessageLabel.Text = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Are you sure you want to Undelete <b><font color='red'>", NewLateBinding.LateGet(this.selectedFiles, null, "Count", new object[0], null, null, null)), "</font></b> Selected Files to your PC Folder:<br> <font color='blue'>"), this.DestinationFolder), "</font>"));
	}
	/// <summary>
	/// The No button's caption becomes "Pause", which btnNo_Click does not treat as close, so a
	/// click during the work sets cancelRequested instead.
	/// </summary>
	private void btnYes_Click(object sender, EventArgs e)
	{
		this.btnYes.Visible = false;
		this.btnNo.Text = "Pause";
		if (this.MoveFiles)
		{
			this.statusText = "Restoring files to ... " + this.DestinationFolder;
		}
		else
		{
			this.statusText = "Undeleting files to ... " + this.DestinationFolder;
		}
		this.CreateSubfolderCheck.Visible = false;
		this.LaunchAfterCheck.Visible = false;
		this.cancelRequested = false;
		this.CopyProgress.Visible = true;
		this.DetailLabel.Visible = true;
		this.lblPercent.Visible = true;
		this.Timer1.Enabled = true;
		this.processedCount = 0;
		this.totalCount = Conversions.ToInteger(NewLateBinding.LateGet(this.selectedFiles, null, "Count", new object[0], null, null, null));
		this.BackgroundWorker1.RunWorkerAsync();
	}
	private void BackgroundWorker1_DoWork(object e, DoWorkEventArgs s)
	{
		IEnumerator enumerator = null;
		// The expected hash is the MD5 of AppCode, the license key, MachineID2 and the extra
		// value, joined with hyphens. A mismatch sets selectedFiles to null before it is
		// enumerated.
		string storedHash = this.DecryptSetting(Diagnostics.Messages.AppConfig.GetValue("b", ""));
		string licenseKey = this.DecryptSetting(Diagnostics.Messages.AppConfig.GetValue("bxtBXp7", ""));
		string licenseExtra = this.DecryptSetting(Diagnostics.Messages.AppConfig.GetValue("bxtBXp5", ""));
		string expectedHash = this.ComputeMd5Hex(this.NullToEmpty(Diagnostics.Messages.License.AppCode + "-" + licenseKey + "-" + Diagnostics.Messages.License.MachineID2 + "-" + licenseExtra));
		if (!string.Equals(storedHash, expectedHash))
		{
			this.selectedFiles = null;
		}
		try
		{
			enumerator = ((IEnumerable)this.selectedFiles).GetEnumerator();
			while (enumerator.MoveNext())
			{
				object item = RuntimeHelpers.GetObjectValue(enumerator.Current);
				// An item is processed only when the license key is non-blank and exactly 20
				// characters long; otherwise it is skipped and processedCount does not advance.
				if (Strings.Trim(licenseKey) != "" && Strings.Len(licenseKey) == 20)
				{
					// Cancel is checked between files, so the current file finishes and the items
					// after it stay ticked.
					if (this.cancelRequested)
					{
						break;
					}
					// The count rises before the copy, so failed files still count towards the
					// progress.
					this.processedCount = checked(this.processedCount + 1);
					this.currentFilePath = Conversions.ToString(NewLateBinding.LateGet(item, null, "FileName", new object[0], null, null, null));
					string fileName = Conversions.ToString(NewLateBinding.LateGet(item, null, "FileName", new object[0], null, null, null));
					// Keeps the text after the last slash or backslash, so C:\a\b.txt gives b.txt.
					// With no separator, -1 + 1 gives 0 and the whole name is kept.
					fileName = fileName.Substring(checked(fileName.LastIndexOfAny(new char[] { '\\', '/' }) + 1));
					string sourcePath = Conversions.ToString(NewLateBinding.LateGet(item, null, "FileName", new object[0], null, null, null));
					string targetDir;
					string targetPath;
					// When ticked, the item's FilePath is recreated under the destination;
					// otherwise every file goes into the destination itself.
					if (this.CreateSubfolderCheck.Checked)
					{
						targetDir = this.EnsureTargetDirectory(this.DestinationFolder, Conversions.ToString(NewLateBinding.LateGet(item, null, "FilePath", new object[0], null, null, null)));
						targetPath = targetDir + "\\" + fileName;
					}
					else
					{
						targetDir = this.DestinationFolder;
						targetPath = targetDir + "\\" + fileName;
					}
					// Avoids overwriting by adding a number in front of the name: if b.txt exists
					// the file becomes 1-b.txt, then 2-b.txt, and so on.
					int suffix = 0;
					while (File.Exists(targetPath))
					{
						suffix = checked(suffix + 1);
						targetPath = targetDir + "\\" + Conversions.ToString(suffix) + "-" + fileName;
					}
					try
					{
						// With OnlyErrorDialogs the VisualBasic file system shows its own error
						// dialogs; any exception is swallowed and the item is skipped.
						if (this.MoveFiles)
						{
							ProjectServices.ProjectHost.Computer.FileSystem.MoveFile(sourcePath, targetPath, UIOption.OnlyErrorDialogs, UICancelOption.DoNothing);
						}
						else
						{
							ProjectServices.ProjectHost.Computer.FileSystem.CopyFile(sourcePath, targetPath, UIOption.OnlyErrorDialogs, UICancelOption.DoNothing);
						}
					}
					catch (Exception ex)
					{
						ProjectData.SetProjectError(ex);
						ProjectData.ClearProjectError();
						// A file that could not be copied or moved stays ticked.
						continue;
					}
					// The item is unticked once the copy or move worked.
					NewLateBinding.LateSet(item, null, "Checked", new object[]
					{
						false
					}, null, null);
					if (!File.Exists(sourcePath))
					{
						NewLateBinding.LateSet(item, null, "Checked", new object[]
						{
							false
						}, null, null);
					}
				}
			}
		}
		finally
		{
			if (enumerator is IDisposable)
			{
				(enumerator as IDisposable).Dispose();
			}
		}
	}
	/// <summary>
	/// Runs after the worker ends. It refreshes the main list so the unticked items show.
	/// </summary>
	private void BackgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
	{
		this.Timer1.Enabled = false;
		this.lblPercent.Visible = false;
		ProjectServices.ProjectHost.Forms.frmMain.ImageListView1.Refresh();
		if (this.cancelRequested)
		{
			if (this.MoveFiles)
			{
				this.MessageLabel.Text = "Restore operation cancelled for individual or more files!";
			}
			else
			{
				this.MessageLabel.Text = "Undelete operation cancelled for individual or more files!";
			}
			this.DetailLabel.Text = "";
			this.CopyProgress.Visible = false;
			// The "Ok" caption makes the next click of the No button close the form.
			this.btnNo.Text = "Ok";
			return;
		}
		if (this.LaunchAfterCheck.Checked)
		{
			Process process = new Process();
			process.StartInfo.UseShellExecute = true;
			// The path is quoted so a folder name with spaces reaches Explorer as one argument.
			process.StartInfo.Arguments = "\"" + this.DestinationFolder + "\"";
			process.StartInfo.FileName = "explorer.exe";
			process.Start();
		}
		base.Close();
	}
	/// <summary>
	/// Copies the worker's shared fields into the labels on each tick. For 3 of 8 files the ratio
	/// is 37.5, the bar gets 37 and the label shows 37.5%. Errors from these updates are swallowed
	/// and the previous values stay on screen.
	/// </summary>
	private void Timer1_Tick(object sender, EventArgs e)
	{
		this.MessageLabel.Text = this.statusText;
		this.DetailLabel.Text = this.currentFilePath;
		try
		{
			this.CopyProgress.Value = checked((int)Math.Round(Conversion.Int((double)this.processedCount / (double)this.totalCount * 100.0)));
			this.lblPercent.Text = string.Format("{0}%", (double)this.processedCount / (double)this.totalCount * 100.0);
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			ProjectData.ClearProjectError();
		}
	}
	/// <summary>
	/// The captions "Cancel" and "Ok" close the form. Any other caption, such as "Pause" during the
	/// work, only asks the worker to stop, and the form stays open until the completion handler
	/// runs.
	/// </summary>
	private void btnNo_Click(object sender, EventArgs e)
	{
		if (Operators.CompareString(this.btnNo.Text, "Cancel", false) == 0 | Operators.CompareString(this.btnNo.Text, "Ok", false) == 0)
		{
			base.Close();
			return;
		}
		this.cancelRequested = true;
	}
	/// <summary>
	/// Builds the target folder for a file's relative path under the base folder, and creates it
	/// if it does not exist. For example, base C:\Out with path docs\a.txt gives C:\Out\docs.
	/// </summary>
	private string EnsureTargetDirectory(string baseFolder, string relativePath)
	{
		string result;
		try
		{
			string directoryPath = "";
			if (!baseFolder.EndsWith("\\"))
			{
				baseFolder += "\\";
			}
			// Forward slashes are removed rather than turned into separators before the path is
			// joined.
			relativePath = relativePath.Replace("/", "");
			string basePath = Path.GetFullPath(baseFolder);
			FileInfo fileInfo = new FileInfo(baseFolder + relativePath);
			DirectoryInfo directory = fileInfo.Directory;
			// A folder that resolves outside the base path falls back to the base. For example,
			// C:\Out\ with ..\x\a.txt resolves to C:\x, so C:\Out is used instead.
			if (!(directory.FullName.TrimEnd('\\') + "\\").StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
			{
				directory = new DirectoryInfo(basePath);
			}
			if (!directory.Exists)
			{
				directoryPath = directory.FullName;
				Directory.CreateDirectory(directoryPath);
			}
			else
			{
				directoryPath = directory.FullName;
			}
			result = directoryPath;
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			// On any exception the method returns the relative "Restore\". The caller appends the
			// file name to it, so the path resolves against the current directory.
			result = "Restore" + "\\";
			ProjectData.ClearProjectError();
		}
		return result;
	}
	/// <summary>
	/// Returns an empty string for null or empty input. Otherwise it Base64-decodes the value and
	/// decrypts it with Rijndael (256-bit blocks, CBC, zero padding) in a single Read into a buffer
	/// one byte longer than the ciphertext. It then decodes the bytes as ASCII and removes every
	/// NUL character, which drops the padding and the unused buffer bytes.
	/// </summary>
	private string DecryptSetting(string e)
	{
		ICryptoTransform cryptoTransform;
		byte[] array;
		if (string.IsNullOrEmpty(e))
			return string.Empty;
		if (Strings.Len(e) == 0)
			return "";
		string s = e;
		RijndaelManaged rijndaelManaged = new RijndaelManaged();
		rijndaelManaged.Padding = PaddingMode.Zeros;
		rijndaelManaged.Mode = CipherMode.CBC;
		rijndaelManaged.KeySize = 256;
		rijndaelManaged.BlockSize = 256;
		byte[] rgbKey = Encoding.ASCII.GetBytes("KEY_PLACEHOLDER");
		byte[] rgbIV = Encoding.ASCII.GetBytes("IV_PLACEHOLDER");
		cryptoTransform = rijndaelManaged.CreateDecryptor(rgbKey, rgbIV);
		array = Convert.FromBase64String(s);
		byte[] array2 = new byte[checked(array.Length + 1)];
		MemoryStream stream = new MemoryStream(array);
		new CryptoStream(stream, cryptoTransform, CryptoStreamMode.Read).Read(array2, 0, array2.Length);
		return Encoding.ASCII.GetString(array2).Replace("\0", "");
	}
	/// <summary>
	/// Hashes the UTF-8 bytes and writes each byte as two lowercase hex digits, which gives a
	/// 32-character string; DoWork compares this with the decrypted stored value.
	/// </summary>
	private string ComputeMd5Hex(string e)
	{
		MD5CryptoServiceProvider mD5CryptoServiceProvider = new MD5CryptoServiceProvider();
		byte[] bytes = Encoding.UTF8.GetBytes(e);
		bytes = mD5CryptoServiceProvider.ComputeHash(bytes);
		StringBuilder stringBuilder = new StringBuilder();
		byte[] array = bytes;
		checked
		{
			for (int i = 0; i < array.Length; i++)
			{
				byte b = array[i];
				stringBuilder.Append(b.ToString("x2").ToLower());
			}
			return stringBuilder.ToString();
		}
	}
	/// <summary>
	/// Turns null into an empty string and returns any other text unchanged.
	/// </summary>
	private string NullToEmpty(string e)
	{
		string result;
		if (string.IsNullOrEmpty(e))
		{
			result = string.Empty;
		}
		else
		{
			result = e;
		}
		return result;
	}
	}
}
