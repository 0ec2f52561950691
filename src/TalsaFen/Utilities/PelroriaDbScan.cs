using System.Data.OleDb;

namespace TalsaFen.Utilities
{
    /// <summary>
    /// Делегат для обработки OleDbDataReader из PelroriaDbScan
    /// </summary>
    /// <param name="reader">объект чтения из БД</param>
    /// <param name="data">пользовательские данные</param>
    public delegate void NotifyDBScanCallback(OleDbDataReader reader, object data);
}
