namespace TalsaFen.IO
{
    /// <summary>
    /// Делегат для отслеживания процентов выполнения операций шифрации
    /// min, max задают диапазон процентов
    /// value - текущее значение процентов
    /// </summary>
    public delegate void CryptoProgressCallBack(int min, int max, int value);
}
