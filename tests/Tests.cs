/*
 * Checks host-name lookup, message framing, buffer compaction, camera fitting and path buttons.
 * Tests that check output point Console at a fresh StringWriter and compare its text, while others
 * set the UnityEngine statics for screen, level and clicked button before the call under test.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using FirstArrOne;
using GetHostByName;
using UnityEngine;
using Xunit;

// One class, so the tests that set the console and the stand-in's statics run one at a time.
public class Tests
{
	[Fact]
	public void getHostName()
	{
		Assert.True(IPAddress.IsLoopback(IPAddress.Parse(IPAddressName.getHostName("localhost"))));
		// A host name under .invalid is reserved never to resolve, so the lookup is expected to
		// throw.
		Assert.Throws<SocketException>(() => IPAddressName.getHostName("no-such-host.invalid"));
	}

	[Fact]
	public void messageFraming()
	{
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		ArrOneMessageProtocol protocol = new ArrOneMessageProtocol();
		protocol.writeUInt8(9);
		protocol.writeUInt8(9);
		// With two bytes already queued, the test expects writeMsgBegin to leave sendPos at 1 and
		// 127 in byte 0.
		protocol.writeMsgBegin();
		Assert.Equal(1, protocol.sendPos);
		Assert.Equal(127, protocol.sendBuffer[0]);
		protocol.writeMsgEnd();
		Assert.Contains("MsgEnd", output.ToString());
	}

	[Fact]
	public void compactBuffer()
	{
		new ArrOneMessageProtocol();
		byte[] buffer = { 10, 11, 12, 13, 14, 15, 16, 17, 18 };
		Assert.False(ArrOneMessageProtocol.CompactBuffer(buffer, 0, 5));
		Assert.Equal(new byte[] { 10, 11, 12, 13, 14, 15, 16, 17, 18 }, buffer);
		// Start 0 is expected to change nothing and return false, while start 3 with count 5 moves
		// 13..17 to the front and leaves 18 in place.
		Assert.True(ArrOneMessageProtocol.CompactBuffer(buffer, 3, 5));
		Assert.Equal(new byte[] { 13, 14, 15, 16, 17, 2, 2, 2, 18 }, buffer);
	}

	/// <summary>
	/// Each row gives width, height, level and the orthographicSize expected after Awake, starting
	/// from 5.
	/// </summary>
	[Theory]
	[InlineData(1024, 768, "Login-2", 6.75f)]
	[InlineData(2048, 768, "Loading 1", 2.8125f)]
	[InlineData(2048, 768, "Other", 5f)]
	public void fitUI(int width, int height, string level, float size)
	{
		Screen.width = width;
		Screen.height = height;
		Application.loadedLevelName = level;
		GameObject view = new GameObject("view");
		view.AddComponent<Camera>().orthographicSize = 5;
		view.AddComponent<FitUI>().Awake();
		Assert.Equal(size, view.GetComponent<Camera>().orthographicSize);
	}

	[Fact]
	public void pathButtons()
	{
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		ExternalControlExampleJS control = new GameObject("control").AddComponent<ExternalControlExampleJS>();
		control.Start();
		GUILayout.clicked = "START";
		control.OnGUI();
		// While patha and pathb are still unset, a START click prints nothing.
		Assert.Equal("", output.ToString());
		foreach (string path in new[] { "patha", "pathb" })
			typeof(ExternalControlExampleJS).GetField(path, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(control, new GameObject(path));
		control.Start();
		foreach (string button in new[] { "SWITCH", "PLAY FROM HALFWAY" })
		{
			GUILayout.clicked = button;
			control.OnGUI();
		}
		// Each line is one SendMessage call, printed as name, method and value.
		Assert.Equal("patha: Stop\npathb: Play\npathb: Seek 0.5\npathb: Play\n", output.ToString());
	}
}
