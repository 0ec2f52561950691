using System.Runtime.InteropServices;
using AKS.HardlockEnums;

namespace AKS.HardlockStructs
{
    /// <summary>
    /// (HL_LIS) - Локальные данные ключа.
    /// определяет локальную информацию об устройстве
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct HL_LIS
    {
        /// <summary>
        /// Offsets must stay fixed to match the native HL_LIS byte layout.
        /// </summary>
        [FieldOffset(0)]
        public ushort current_date;			    // текущая дата ключа
        [FieldOffset(2)]
        public ushort res;			            // резерв
        [FieldOffset(4)]
        public uint num_slots;		            // всего слотов
        [FieldOffset(8)]
        public ushort glob_exp_date;		    // дата окончания глобального ограничения
        [FieldOffset(10)]
        public ushort res2;		                // резерв2
        /**
        * Структура содержит значения слотов
        */
        [FieldOffset(12)]
        public HL_SIS[] slots;
    }

    /// <summary>
    /// (HL_SIS) - Данные отдельного слота
    /// (описывает состояние слота OEM модуля)
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct HL_SIS
    {
        /// <summary>
        /// Twelve bytes per slot; offsets 8 to 11 pack exp_date, flag and res with no padding.
        /// </summary>
        [FieldOffset(0)]
        public uint max_user;	         // максимальное количество пользователей для слота
        [FieldOffset(4)]
        public uint cur_user;	        // текущее количество пользователей для слота
        [FieldOffset(8)]
        public ushort exp_date;		    // если = 0, то актуально, проверяется глобально до чтения
        [FieldOffset(10)]
        public byte flag;		        // Показывает, истек ли срок действия слота
        [FieldOffset(11)]
        public byte res;		        // Резерв
    }
}
