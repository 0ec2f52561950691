/*
 * Defines the cable catalogue types. An arrangement record pairs a CableArrangementType with free
 * text and a numeric value table. Enumerations cover arrangement, installation method, cable kind,
 * insulation material and cable normative. All enum values are explicit and run contiguously from
 * 0, so each maps to a fixed integer.
 */
namespace TalsaFen.Solar.ElectricNormative.Cable
{
    /// <summary>
    /// Copying this struct copies Type and the two string references. Values is an array, so a copy
    /// and its original share the same double[], and a write through one shows in the other. A
    /// default instance has Type UNDEFINED and null strings and Values.
    /// </summary>
    public struct CableArrangement
    {
        public CableArrangementType Type;
        public string Installations;
        public string Description;
        public double[] Values;
    }

    public enum CableArrangementType
    {
        /// <summary>
        /// UNDEFINED is the zero value that an unset field holds. It is kept apart from Arr_None,
        /// which is an explicit member with value 1.
        /// </summary>
        UNDEFINED = 0,
        Arr_None = 1,
        Arr1 = 2,
        Arr2 = 3,
        Arr3 = 4,
        Arr4 = 5,
        Arr5 = 6,
        Arr6_N2 = 7,
        Arr6_N3 = 8,
        Arr6_S2 = 9,
        Arr6_S3 = 10,
        Arr7_N2 = 11,
        Arr7_S2 = 12,
        Arr8_N2 = 13,
        Arr8_N3 = 14,
        Arr8_S2 = 15,
        Arr8_S3 = 16,
        Arr9_2 = 17,
        Arr9_3 = 18,
        Arr10 = 19,
        Arr11_2 = 20,
        Arr11_3 = 21,
        Arr12_2 = 22,
        Arr12_3 = 23,
        Arr13 = 24,
        Arr14_2 = 25,
        Arr14_3 = 26,
        Arr201 = 27,
        Arr202 = 28,
        Arr203 = 29,
        Arr204 = 30
    }

    public enum CableInstallation
    {
        UNDEFINED = 0,
        CbIn_None = 1,
        CbIn_x0 = 2,
        CbIn_x1 = 3,
        CbIn_x2 = 4,
        CbIn_x3 = 5,
        CbIn_x4 = 6,
        CbIn_x5 = 7,
        CbIn_x6 = 8,
        CbIn_x7 = 9,
        CbIn_x8 = 10,
        CbIn_x9 = 11,
        CbIn_x10 = 12,
        CbIn_x11 = 13,
        CbIn_x12 = 14,
        CbIn_Ap1 = 15,
        CbIn_Ap2 = 16,
        CbIn_Ap3 = 17,
        CbIn_Ap3A = 18,
        CbIn_Ap4 = 19,
        CbIn_Ap4A = 20,
        CbIn_Ap5 = 21,
        CbIn_Ap5A = 22,
        CbIn_Ap11 = 23,
        CbIn_Ap11A = 24,
        CbIn_Ap12 = 25,
        CbIn_Ap13 = 26,
        CbIn_Ap14 = 27,
        CbIn_Ap15 = 28,
        CbIn_Ap16 = 29,
        CbIn_Ap17 = 30,
        CbIn_Ap18 = 31,
        CbIn_Ap21 = 32,
        CbIn_Ap22 = 33,
        CbIn_Ap22A = 34,
        CbIn_Ap23 = 35,
        CbIn_Ap24 = 36,
        CbIn_Ap24A = 37,
        CbIn_Ap25 = 38,
        CbIn_Ap31 = 39,
        CbIn_Ap32 = 40,
        CbIn_Ap33 = 41,
        CbIn_Ap33A = 42,
        CbIn_Ap34 = 43,
        CbIn_Ap34A = 44,
        CbIn_Ap41 = 45,
        CbIn_Ap42 = 46,
        CbIn_Ap43 = 47,
        CbIn_Ap51 = 48,
        CbIn_Ap52 = 49,
        CbIn_Ap53 = 50,
        CbIn_Ap71 = 51,
        CbIn_Ap72 = 52,
        CbIn_Ap73 = 53,
        CbIn_Ap74 = 54,
        CbIn_Ap61 = 55,
        CbIn_Ap61U = 56,
        CbIn_Ap61X = 57
    }

    public enum CableType
    {
        UniPolar = 0,
        MultiPolar = 1
    }

    public enum InsulationMaterial
    {
        PVC = 0,
        EPR = 1,
        L70 = 2,
        L105 = 3,
        H70 = 4,
        H105 = 5
    }

    public enum NormativeCableType
    {
        /// <summary>
        /// UNDEFINED (0) is the default for an unset field and differs from NONE (1).
        /// </summary>
        UNDEFINED = 0,
        NONE = 1,
        UNEL35024_1 = 2,
        UNEL35024_2 = 3,
        UNEL35026 = 4
    }
}
