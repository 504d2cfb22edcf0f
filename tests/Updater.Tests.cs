using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using AutoUpdate;
using Xunit;

[assembly: CollectionBehavior(CollectionBehavior.CollectionPerAssembly)]

/// <summary>
/// The updater run from the tests' output folder, which holds ConnectINF.xml, 会计考试系统.exe and
/// CommonLibrary.dll as the install folder does, against the update server stand-in.
/// </summary>
public class UpdaterTests : IDisposable
{
	static readonly string Install = Application.StartupPath + "/";
	/// <summary>
	/// The server folder under stubs two levels above the output folder; its AutoUpdate.xml offers
	/// version 1.0.0.1.
	/// </summary>
	static readonly string StubServer = Path.GetFullPath(Install + "../../stubs/update-server");

	public UpdaterTests()
	{
		// Removes files an earlier test may have installed, so File.Exists checks start false.
		Cleanup();
	}

	public void Dispose()
	{
		Cleanup();
	}

	static void Cleanup()
	{
		File.Delete(Install + "考试说明.txt");
		File.Delete(Install + "image/logo.jpg");
		File.Delete(Install + "mbdatafiles/data/kaoshi.db");
		if (Directory.Exists(Install + "temp"))
		{
			Directory.Delete(Install + "temp", true);
		}
	}

	/// <summary>The stand-in server on the port that ConnectINF.xml names.</summary>
	sealed class UpdateServer : IDisposable
	{
		readonly Process process;

		public UpdateServer(string directory)
		{
			// Serves directory on port 8080, bound to loopback only.
			process = Process.Start(new ProcessStartInfo("python3", "-m http.server 8080 --bind 127.0.0.1 --directory \"" + directory + "\"") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
			// Polls for up to 100 × 100 ms, about ten seconds, until a TCP connect succeeds.
			for (int i = 0; i < 100; i++)
			{
				try
				{
					new TcpClient("127.0.0.1", 8080).Close();
					return;
				}
				catch (SocketException)
				{
					Thread.Sleep(100);
				}
			}
			throw new TimeoutException("update server did not start");
		}

		public void Dispose()
		{
			if (!process.HasExited)
			{
				process.Kill();
			}
			// Waiting for exit frees port 8080 before the next test binds it.
			process.WaitForExit();
		}
	}

	/// <summary>A folder for the server whose AutoUpdate.xml offers the given version.</summary>
	static string ServerOffering(string version)
	{
		string dir = Path.Combine(Path.GetTempPath(), "update-server-" + version);
		Directory.CreateDirectory(dir);
		// Only AutoUpdate.xml is copied, with its version attribute rewritten, which is enough for
		// the version check.
		File.WriteAllText(dir + "/AutoUpdate.xml", File.ReadAllText(StubServer + "/AutoUpdate.xml").Replace("Version=\"1.0.0.1\"", "Version=\"" + version + "\""));
		return dir;
	}

	static bool IsNeedUpdate(UpdateConfig config)
	{
		// IsNeedUpdate is a private static method of AutoUpdate.Program, so it is reached by
		// reflection.
		MethodInfo check = typeof(UpdateConfig).Assembly.GetType("AutoUpdate.Program").GetMethod("IsNeedUpdate", BindingFlags.NonPublic | BindingFlags.Static);
		return (bool)check.Invoke(null, new object[] { config });
	}

	static TextBox Messages(UpDateForm form)
	{
		return Private.Field<TextBox>(form, "txtDownMessage");
	}

	/// <summary>The files that this process holds open, as /proc lists them.</summary>
	static string OpenFiles()
	{
		// Each entry under /proc/<pid>/fd is a link naming one open file; this works on Linux
		// only.
		Process ls = Process.Start(new ProcessStartInfo("ls", "-l /proc/" + Process.GetCurrentProcess().Id + "/fd") { UseShellExecute = false, RedirectStandardOutput = true });
		string files = ls.StandardOutput.ReadToEnd();
		ls.WaitForExit();
		return files;
	}

	static void WaitFor(Func<bool> condition)
	{
		// Checks once before sleeping, then up to 300 more times 100 ms apart, about 30 seconds,
		// before failing.
		bool met = condition();
		for (int i = 0; i < 300 && !met; i++)
		{
			Thread.Sleep(100);
			met = condition();
		}
		Assert.True(met);
	}

	/// <summary>Calls action once, on the worker thread, as soon as the download messages end with the given text.</summary>
	static void When(UpDateForm form, string message, Action action)
	{
		bool done = false;
		Messages(form).TextChanged += delegate
		{
			// The flag keeps later text changes from repeating the action.
			if (!done && Messages(form).Text.EndsWith(message))
			{
				done = true;
				action();
			}
		};
	}

	/// <summary>
	/// Waits for the program that a finished update starts from the install folder to open its
	/// exam database there, and ends it.
	/// </summary>
	static void StopStartedProgram()
	{
		// The started program's main window creates this file through SQLiteDBHelper while binding
		// its scores.
		WaitFor(() => File.Exists(Install + "mbdatafiles/data/kaoshi.db"));
		WaitFor(delegate
		{
			// pkill -f matches the full command line and exits 0 only when it signalled a process,
			// so the wait retries until the program is found.
			Process pkill = Process.Start("pkill", "-f \"" + Install + "会计考试系统.exe\"");
			pkill.WaitForExit();
			return pkill.ExitCode == 0;
		});
	}

	[Fact]
	public void UpdateCheck_ReadsTheServersVersionAndFileList_AndFindsItNewer()
	{
		using (new UpdateServer(StubServer))
		{
			UpdateConfig config = new UpdateConfig();

			Assert.Equal("http://localhost:8080/", config.UpDateServerURL);
			Assert.Equal("会计考试系统", config.AppName);
			Assert.Equal("1.0.0.1", config.Version);
			Assert.Equal(new[] { "考试说明.txt", "image/logo.jpg" }, config.UpdateFiles.ConvertAll(f => f.UpdateFileName).ToArray());
			Assert.True(IsNeedUpdate(config));
		}
	}

	[Theory]
	[InlineData("1.0.0.0", false)]
	[InlineData("0.9.9.9", false)]
	[InlineData("1.0.1.0", true)]
	public void UpdateCheck_ComparesTheProgramsFileVersion(string serverVersion, bool expected)
	{
		string dir = ServerOffering(serverVersion);
		using (new UpdateServer(dir))
		{
			Assert.Equal(expected, IsNeedUpdate(new UpdateConfig()));
		}
		Directory.Delete(dir, true);
	}

	[Fact]
	public void UpdateCheck_MissingCommonLibrary_NeedsUpdate()
	{
		string dir = ServerOffering("1.0.0.0");
		// Without CommonLibrary.dll an update is needed even when versions match; the finally
		// block puts it back for later tests.
		File.Move(Install + "CommonLibrary.dll", Install + "CommonLibrary.dll.bak");
		try
		{
			using (new UpdateServer(dir))
			{
				Assert.True(IsNeedUpdate(new UpdateConfig()));
			}
		}
		finally
		{
			File.Move(Install + "CommonLibrary.dll.bak", Install + "CommonLibrary.dll");
			Directory.Delete(dir, true);
		}
	}

	[Fact]
	public void UpdateCheck_ServerNotRunning_Throws()
	{
		// Nothing listens on 8080 here, and constructing UpdateConfig fails rather than returning
		// defaults.
		Assert.ThrowsAny<Exception>(() => new UpdateConfig());
	}

	[Fact]
	public void Window_ShowsServerUrlAndGb2312ReleaseNotes()
	{
		using (new UpdateServer(StubServer))
		{
			UpDateForm form = new UpDateForm(new UpdateConfig());

			Assert.Equal("http://localhost:8080/", Private.Field<ComboBox>(form, "cobDownURL").Text);
			// The notes file holds GB2312 bytes; the window must show exactly their decoded text.
			string notes = Encoding.GetEncoding("gb2312").GetString(File.ReadAllBytes(StubServer + "/ReadUpdata.txt"));
			Assert.Equal(notes, Private.Field<TextBox>(form, "txtDownText").Text);
			Assert.Contains("更新说明", notes);
			form.Dispose();
		}
	}

	[Fact]
	public void Download_InstallsEveryFile_ClearsTemp_AndStartsTheProgram()
	{
		using (new UpdateServer(StubServer))
		{
			UpDateForm form = new UpDateForm(new UpdateConfig());
			// Called directly with a null sender; the download goes on after the call returns.
			Private.Call(form, "btnUpdate_Click", null, EventArgs.Empty);
			StopStartedProgram();

			Assert.True(Private.Field<bool>(form, "isFinish"));
			Assert.Contains("更新完成.", Messages(form).Text);
			Assert.Equal(File.ReadAllBytes(StubServer + "/考试说明.txt"), File.ReadAllBytes(Install + "考试说明.txt"));
			Assert.Equal(File.ReadAllBytes(StubServer + "/image/logo.jpg"), File.ReadAllBytes(Install + "image/logo.jpg"));
			// temp is left in place but empty.
			Assert.Empty(Directory.GetFileSystemEntries(Install + "temp"));
		}
	}

	[Fact]
	public void Download_FileMissingOnServer_ReportsIt_ClearsTemp_AndStops()
	{
		using (new UpdateServer(StubServer))
		{
			UpdateConfig config = new UpdateConfig();
			// A name the server folder lacks, so its request fails.
			config.UpdateFiles.Add(new UpdateFile("缺少的文件.txt"));
			UpDateForm form = new UpDateForm(config);
			Private.Call(form, "btnUpdate_Click", null, EventArgs.Empty);
			WaitFor(() => Messages(form).Text.Contains("请检查网络"));

			Assert.Contains("更新文件:缺少的文件.txt时发生异常", Messages(form).Text);
			// A failed file ends the update in the Cancel state and installs none of the files
			// before it.
			Assert.Equal("Cancel", Private.Field<object>(form, "nowState").ToString());
			Assert.Empty(Directory.GetFileSystemEntries(Install + "temp"));
			Assert.False(File.Exists(Install + "考试说明.txt"));
		}
	}

	[Fact]
	public void Download_ConnectionDropsMidFile_ReportsIt_ClearsTemp_AndStops()
	{
		UpDateForm form;
		using (new UpdateServer(StubServer))
		{
			// The window is built while the real server runs, then the server stops so the port is
			// free for the listener below.
			form = new UpDateForm(new UpdateConfig());
		}
		// A server on the same port that sends part of a file's first chunk, then hangs up.
		TcpListener cutShort = new TcpListener(IPAddress.Loopback, 8080);
		cutShort.Start();
		new Thread(delegate()
		{
			try
			{
				using (TcpClient client = cutShort.AcceptTcpClient())
				{
					NetworkStream stream = client.GetStream();
					// Reads the request once without parsing it.
					stream.Read(new byte[4096], 0, 4096);
					// The chunk header promises 0x100 = 256 bytes, but only the 10 bytes of "part
					// of it" follow before the socket closes.
					byte[] reply = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nTransfer-Encoding: chunked\r\n\r\n100\r\npart of it");
					stream.Write(reply, 0, reply.Length);
				}
			}
			catch (SocketException)
			{
				// The test ended before the updater asked for the file.
			}
		}).Start();
		try
		{
			Private.Call(form, "btnUpdate_Click", null, EventArgs.Empty);
			WaitFor(() => Messages(form).Text.Contains("请检查网络"));

			Assert.Contains("更新文件:考试说明.txt时发生异常", Messages(form).Text);
			Assert.Empty(Directory.GetFileSystemEntries(Install + "temp"));
			// No handle to a temp file may stay open after the failure.
			Assert.DoesNotContain("/temp/", OpenFiles());
		}
		finally
		{
			// Stopping the listener ends a still-waiting AcceptTcpClient with a SocketException,
			// which the thread catches.
			cutShort.Stop();
		}
	}

	[Fact]
	public void Interrupt_PausesAfterTheCurrentFile_AndDownloadResumes()
	{
		using (new UpdateServer(StubServer))
		{
			UpDateForm form = new UpDateForm(new UpdateConfig());
			// Pauses right after the first file's download completes.
			When(form, "下载完成\r\n", () => Private.Call(form, "btnInterrupted_Click", null, EventArgs.Empty));
			Private.Call(form, "btnUpdate_Click", null, EventArgs.Empty);
			WaitFor(() => Messages(form).Text.Contains("更新程序已暂停."));

			// The first file waits in temp; neither is installed yet.
			Assert.True(File.Exists(Install + "temp/考试说明.txt"));
			Assert.False(File.Exists(Install + "temp/image/logo.jpg"));
			Assert.False(File.Exists(Install + "考试说明.txt"));

			// A second click resumes and finishes the update.
			Private.Call(form, "btnUpdate_Click", null, EventArgs.Empty);
			StopStartedProgram();

			Assert.True(File.Exists(Install + "考试说明.txt"));
			Assert.True(File.Exists(Install + "image/logo.jpg"));
		}
	}

	[Fact]
	public void Interrupt_DuringTheLastFile_Pauses_AndDownloadResumes()
	{
		using (new UpdateServer(StubServer))
		{
			UpDateForm form = new UpDateForm(new UpdateConfig());
			// Pauses as the last file starts, before it is finished.
			When(form, "开始下载文件:image/logo.jpg\r\n", () => Private.Call(form, "btnInterrupted_Click", null, EventArgs.Empty));
			Private.Call(form, "btnUpdate_Click", null, EventArgs.Empty);
			WaitFor(() => Messages(form).Text.Contains("更新程序已暂停."));

			// The file whose download was interrupted is not installed.
			Assert.False(File.Exists(Install + "image/logo.jpg"));

			Private.Call(form, "btnUpdate_Click", null, EventArgs.Empty);
			StopStartedProgram();

			Assert.True(File.Exists(Install + "image/logo.jpg"));
		}
	}

	[Fact]
	public void Cancel_StopsTheDownload_AndClearsTemp()
	{
		using (new UpdateServer(StubServer))
		{
			UpDateForm form = new UpDateForm(new UpdateConfig());
			// Cancels after the first file is downloaded.
			When(form, "下载完成\r\n", () => Private.Call(form, "btnCancel_Click", null, EventArgs.Empty));
			Private.Call(form, "btnUpdate_Click", null, EventArgs.Empty);
			WaitFor(() => Messages(form).Text.Contains("更新程序已停止."));

			// Cancelling empties temp and leaves the install folder without the downloaded file.
			Assert.Empty(Directory.GetFileSystemEntries(Install + "temp"));
			Assert.False(File.Exists(Install + "考试说明.txt"));
		}
	}
}
