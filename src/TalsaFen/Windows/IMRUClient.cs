using System.Windows.Forms;

namespace TalsaFen.Windows
{ 
	/// <summary>
	/// Интерфейс - клиент способный обрабатывать Most Recently Used списки
	/// </summary>
	public interface IMRUClient
	{
		/// <summary>
		/// Открыть файл
		/// </summary>
		/// <param name="fileName">Имя файла</param>
		void OpenMRUFile(string fileName);
	}
}
