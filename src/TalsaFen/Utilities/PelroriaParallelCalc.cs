using System;
using System.Runtime.CompilerServices;

namespace TalsaFen.Utilities
{
    /// <summary>
    /// Параллельное выполнение процедуры с последущей обработкой списка значений
    /// </summary>
    public delegate object NotifyParallelCalcCallback(object state, Object data);
}
