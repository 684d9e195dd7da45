/*
 * Exception carrying two failures: the primary one as InnerException and a second one in
 * NestedException. The nested exception is written under the key "NestedException" in
 * GetObjectData and read back by the serialization constructor, so both must use the same key and
 * type. ToString prints the type, the message and both exceptions in delimited blocks.
 */
using System;
using System.Runtime.Serialization;
using System.Security;

namespace b;

[Serializable]
internal class ModuleLoadExceptionHandlerException : ModuleLoadException
{
	private const string formatString = "\n{0}: {1}\n--- Start of primary exception ---\n{2}\n--- End of primary exception ---\n\n--- Start of nested exception ---\n{3}\n--- End of nested exception ---\n";

	private Exception _nestedException;

	public Exception NestedException
	{
		get
		{
			return _nestedException;
		}
		set
		{
			_nestedException = value;
		}
	}

	protected ModuleLoadExceptionHandlerException(SerializationInfo info, StreamingContext context)
		: base(info, context)
	{
		// This key and type must match the ones used in GetObjectData, or deserialization cannot
		// find the value.
		string name = "NestedException";
		Type typeFromHandle = typeof(Exception);
		NestedException = (Exception)info.GetValue(name, typeFromHandle);
	}

	public ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException)
		: base(message, innerException)
	{
		NestedException = nestedException;
	}

	public override string ToString()
	{
		string text;
		if (base.InnerException != null)
		{
			text = base.InnerException.ToString();
		}
		else
		{
			text = string.Empty;
		}
		string text2 = text;
		string text3;
		if (NestedException != null)
		{
			text3 = NestedException.ToString();
		}
		else
		{
			text3 = string.Empty;
		}
		string text4 = text3;
		// Slot 1 holds the message and is filled below; a null message becomes an empty string.
		object[] obj = new object[4]
		{
			GetType(),
			null,
			text2,
			text4
		};
		string text5;
		if (base.Message != null)
		{
			text5 = base.Message;
		}
		else
		{
			text5 = string.Empty;
		}
		obj[1] = text5;
		// A missing inner or nested exception still prints its start and end markers, with an
		// empty body between them.
		return string.Format("\n{0}: {1}\n--- Start of primary exception ---\n{2}\n--- End of primary exception ---\n\n--- Start of nested exception ---\n{3}\n--- End of nested exception ---\n", obj);
	}

	[SecurityCritical]
	public override void GetObjectData(SerializationInfo info, StreamingContext context)
	{
		base.GetObjectData(info, context);
		string name = "NestedException";
		object value = NestedException;
		Type typeFromHandle = typeof(Exception);
		info.AddValue(name, value, typeFromHandle);
	}
}
