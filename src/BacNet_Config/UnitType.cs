namespace BacNet_Config
{
    // UnitType: type of each unit, as stored in HVACType of ParGen.xml.
    public enum UnitType
    {
        PressurizationUnit = 0,
        SD = 1,
        Revitalization = 2
    }
}
