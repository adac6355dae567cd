namespace Common.Unit
{
    /// <summary>
    /// The quantities shown in the windows, each with its display unit (see SystemUnit).
    /// </summary>
    public enum UnitIndex
    {
        // Voltage shown in V.
        UNIT_V,
        Volt,
        v,
        WireVoltSet,
        ElectricVoltageMainUnitIndex,
        // Voltage shown in mV.
        mv,
        ProtVoltMax,
        // Current shown in A.
        Amp,
        amp_current,
        BTUnit_A,
        ElectricCurrentMainUnitIndex,
        // Current shown in mA.
        MilliAmp,
        ma_amp_current,
        mamp_current,
        WireCurrSet,
        CFRB,
        // Resistance shown in mΩ.
        c_iIndex_Resistance,
        idx_resistance,
        r,
    }
}
