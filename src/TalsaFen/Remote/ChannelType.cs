using System;

namespace TalsaFen.Remote
{
	/// <summary>
	/// Тип соединения с сервером
	/// </summary>
	public enum ChannelType
	{
		/// <summary>
		/// Ordinal values 0 and 1 follow declaration order; reordering changes them.
		/// </summary>
		Chnl_Tcp,
		Chnl_Http,
	}

	/// <summary>
	/// Структура для приема-передачи в запросах
	/// </summary>
	[Serializable()]
	public struct kResponse
	{
		/// <summary>
		/// Результат 
		/// </summary>
		public String s_Result;
	}

	/// <summary>
	/// Структура для приема-передачи в запросах
	/// </summary>
	[Serializable()]
	public struct kAction
	{
		/// <summary>
		/// Комманда для выполнения
		/// </summary>
		public String s_Command;

		/// <summary>
		/// Сервер, на котором запущен клиент
		/// </summary>
		public String s_Computer;

	}
}
