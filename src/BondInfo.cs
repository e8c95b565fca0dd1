using System;

/// <summary>
/// One row of the bond table. A struct, so the default returned for an unknown code can still be read.
/// </summary>
public struct BondInfo
{
    public Type effectType; // 羁绊效果组件类型
    public string name;
    public string description;
    public string requiredPlant;
    public bool showAddPower;
}
