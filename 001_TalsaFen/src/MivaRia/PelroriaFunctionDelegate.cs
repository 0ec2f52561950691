namespace TalsaFen.MivaRia
{
    /// <summary>
    /// Делегат для получения значений функции
    /// </summary>
    public delegate double NotifyFunctionCallback(double x);
}
