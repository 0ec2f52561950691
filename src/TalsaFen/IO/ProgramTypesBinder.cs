using System;
using System.Runtime.Serialization;

namespace TalsaFen.IO
{
	/// <summary>
	/// Restricts deserialization to the types the program's own files contain: the program's
	/// classes, and the framework's plain values, arrays, collections and bitmaps. Any other
	/// type name aborts deserialization.
	/// </summary>
	public sealed class ProgramTypesBinder : SerializationBinder
	{
		public override Type BindToType(string assemblyName, string typeName)
		{
			Type type = Type.GetType(typeName + ", " + assemblyName, false);
			if (type == null || !IsAllowed(type))
				throw new SerializationException(typeName);
			return type;
		}

		private static bool IsAllowed(Type type)
		{
			if (type.IsArray)
				return IsAllowed(type.GetElementType());
			if (type.IsGenericType)
			{
				foreach (Type arg in type.GetGenericArguments())
					if (!IsAllowed(arg))
						return false;
				type = type.GetGenericTypeDefinition();
			}
			if (type.Assembly == typeof(ProgramTypesBinder).Assembly)
				return true;
			return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal)
				|| type == typeof(DateTime) || type == typeof(TimeSpan) || type == typeof(Guid)
				|| type == typeof(System.Drawing.Bitmap)
				|| (type.Assembly == typeof(object).Assembly
					&& (type.Namespace == "System.Collections" || type.Namespace == "System.Collections.Generic"));
		}
	}
}
