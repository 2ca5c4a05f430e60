// Stand-in for the CCWin skin library's enums (CCWin.SkinClass): the values the program's forms set.
namespace CCWin.SkinClass
{
    /// <summary>Mouse state of a skinned control.</summary>
    public enum ControlState { Normal }

    /// <summary>Which corners of a skinned area are rounded.</summary>
    public enum RoundStyle { All }
}
