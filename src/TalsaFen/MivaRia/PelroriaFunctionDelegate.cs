namespace TalsaFen.MivaRia
{
    /// <summary>
    /// Делегат для получения значений функции
    /// </summary>
    public delegate double NotifyFunctionCallback(double x);
    public delegate double NotifyMathFunctionCallback(double x, object data);
}
