/*
 * Declares the fm enumerations used by the control interfaces, each with no named members. Values
 * therefore travel as their underlying int. Only the literal 0 converts implicitly, and any other
 * value, such as 2, has to be written as a cast like (fmScrollBars)2.
 */
#pragma warning disable CS1591
namespace Microsoft.Vbe.Interop.Forms
{
    public enum fmAction
    {
    }

    public enum fmAlignment
    {
    }

    public enum fmBackStyle
    {
    }

    public enum fmBorderStyle
    {
    }

    public enum fmButtonEffect
    {
    }

    public enum fmDisplayStyle
    {
    }

    public enum fmDragBehavior
    {
    }

    public enum fmDragState
    {
    }

    public enum fmDropButtonStyle
    {
    }

    public enum fmEnterFieldBehavior
    {
    }

    public enum fmIMEMode
    {
    }

    public enum fmMousePointer
    {
    }

    public enum fmMultiSelect
    {
    }

    public enum fmPicturePosition
    {
    }

    public enum fmScrollAction
    {
    }

    public enum fmScrollBars
    {
    }

    public enum fmShowDropButtonWhen
    {
    }

    public enum fmSpecialEffect
    {
    }

    public enum fmTextAlign
    {
    }

    public enum fmZOrder
    {
    }
}
