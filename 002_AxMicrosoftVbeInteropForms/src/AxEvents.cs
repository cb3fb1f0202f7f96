/*
 * Declares the argument classes and matching handler delegates for the events of four control
 * families: the MdcCheckBox, MdcOptionButton and MdcText sets with ten events each, and the
 * Scrollbar set with six. Each class only holds public fields, and its constructor copies its
 * parameters into them one to one, with no checks, defaults or conversions. Each delegate takes an
 * object sender plus the class with the same name minus the Handler suffix. The Return-typed
 * fields (ReturnBoolean, ReturnInteger, ReturnString, ReturnEffect) differ from the plain short,
 * float, int and string fields, which are copied on construction and hold no link back to the
 * caller.
 */
namespace AxMicrosoft.Vbe.Interop.Forms
{
    /// <summary>
    /// Carries the arguments for a drag passing over a check box: the dragged data, the pointer
    /// position, the drag state, the effect, the shift value and a cancel object.
    /// </summary>
    public class MdcCheckBoxEvents_BeforeDragOverEvent
    {
        /// <summary>
        /// Stored exactly as passed, with no null check, so a handler must test it before use if a
        /// raiser may pass null.
        /// </summary>
        public Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel;
        public Microsoft.Vbe.Interop.Forms.IDataAutoWrapper data;
        public float x;
        public float y;
        /// <summary>
        /// The enum value is stored as given, so a value outside the enum's named members is kept
        /// unchanged.
        /// </summary>
        public Microsoft.Vbe.Interop.Forms.fmDragState dragState;
        public Microsoft.Vbe.Interop.Forms.ReturnEffect effect;
        /// <summary>
        /// A plain short copied at construction; a handler that assigns it changes only this
        /// object's field.
        /// </summary>
        public short shift;

        /// <summary>
        /// Parameters map positionally onto fields: cancel, data, x, y, dragState, effect, shift.
        /// Swapping x and y at a call site compiles because both are float, so order must be kept
        /// by hand.
        /// </summary>
        public MdcCheckBoxEvents_BeforeDragOverEvent(Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel, Microsoft.Vbe.Interop.Forms.IDataAutoWrapper data, float x, float y, Microsoft.Vbe.Interop.Forms.fmDragState dragState, Microsoft.Vbe.Interop.Forms.ReturnEffect effect, short shift)
        {
            this.cancel = cancel;
            this.data = data;
            this.x = x;
            this.y = y;
            this.dragState = dragState;
            this.effect = effect;
            this.shift = shift;
        }
    }

    /// <summary>
    /// The handler signature for the drag-over event; sender is typed as object, so any raiser can
    /// pass itself without a cast.
    /// </summary>
    public delegate void MdcCheckBoxEvents_BeforeDragOverEventHandler(object sender, MdcCheckBoxEvents_BeforeDragOverEvent e);

    /// <summary>
    /// Carries the arguments for a drop or paste onto a check box, with the same members as the
    /// drag-over class except action in place of dragState.
    /// </summary>
    public class MdcCheckBoxEvents_BeforeDropOrPasteEvent
    {
        public Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel;
        /// <summary>
        /// Unlike the drag-over class, the fmAction value sits second, before data, not after y.
        /// </summary>
        public Microsoft.Vbe.Interop.Forms.fmAction action;
        public Microsoft.Vbe.Interop.Forms.IDataAutoWrapper data;
        public float x;
        public float y;
        public Microsoft.Vbe.Interop.Forms.ReturnEffect effect;
        public short shift;

        /// <summary>
        /// The order differs from the drag-over constructor: cancel, action, data, x, y, effect,
        /// shift. Moving code between the two needs the arguments reordered, although the distinct
        /// types of action and data make the compiler reject most slips.
        /// </summary>
        public MdcCheckBoxEvents_BeforeDropOrPasteEvent(Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel, Microsoft.Vbe.Interop.Forms.fmAction action, Microsoft.Vbe.Interop.Forms.IDataAutoWrapper data, float x, float y, Microsoft.Vbe.Interop.Forms.ReturnEffect effect, short shift)
        {
            this.cancel = cancel;
            this.action = action;
            this.data = data;
            this.x = x;
            this.y = y;
            this.effect = effect;
            this.shift = shift;
        }
    }

    public delegate void MdcCheckBoxEvents_BeforeDropOrPasteEventHandler(object sender, MdcCheckBoxEvents_BeforeDropOrPasteEvent e);

    /// <summary>
    /// Holds only the cancel object; there is no position or button field for a double click.
    /// </summary>
    public class MdcCheckBoxEvents_DblClickEvent
    {
        public Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel;

        public MdcCheckBoxEvents_DblClickEvent(Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel)
        {
            this.cancel = cancel;
        }
    }

    public delegate void MdcCheckBoxEvents_DblClickEventHandler(object sender, MdcCheckBoxEvents_DblClickEvent e);

    /// <summary>
    /// Holds the arguments of an error report: a short number, a description object, an int status
    /// code, source and help-file strings, an int help context and a cancelDisplay object.
    /// </summary>
    public class MdcCheckBoxEvents_ErrorEvent
    {
        public short number;
        public Microsoft.Vbe.Interop.Forms.ReturnString description;
        /// <summary>
        /// An int, wider than the short number field, so status codes above 32767 fit here but not
        /// in number.
        /// </summary>
        public int sCode;
        public string source;
        public string helpFile;
        public int helpContext;
        public Microsoft.Vbe.Interop.Forms.ReturnBoolean cancelDisplay;

        /// <summary>
        /// source and helpFile are both string and sit next to each other, so swapping them
        /// compiles silently; for example (5, d, 0, "a", "b", 0, c) stores source "a" and helpFile
        /// "b".
        /// </summary>
        public MdcCheckBoxEvents_ErrorEvent(short number, Microsoft.Vbe.Interop.Forms.ReturnString description, int sCode, string source, string helpFile, int helpContext, Microsoft.Vbe.Interop.Forms.ReturnBoolean cancelDisplay)
        {
            this.number = number;
            this.description = description;
            this.sCode = sCode;
            this.source = source;
            this.helpFile = helpFile;
            this.helpContext = helpContext;
            this.cancelDisplay = cancelDisplay;
        }
    }

    public delegate void MdcCheckBoxEvents_ErrorEventHandler(object sender, MdcCheckBoxEvents_ErrorEvent e);

    /// <summary>
    /// Holds the key code object and a shift value for a key going down on a check box.
    /// </summary>
    public class MdcCheckBoxEvents_KeyDownEvent
    {
        /// <summary>
        /// Typed as ReturnInteger rather than short, unlike shift next to it, so the two cannot be
        /// mixed up at the call site.
        /// </summary>
        public Microsoft.Vbe.Interop.Forms.ReturnInteger keyCode;
        public short shift;

        public MdcCheckBoxEvents_KeyDownEvent(Microsoft.Vbe.Interop.Forms.ReturnInteger keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    public delegate void MdcCheckBoxEvents_KeyDownEventHandler(object sender, MdcCheckBoxEvents_KeyDownEvent e);

    /// <summary>
    /// The key-press form holds only keyAscii, with no shift field, unlike the key-down and key-up
    /// classes.
    /// </summary>
    public class MdcCheckBoxEvents_KeyPressEvent
    {
        public Microsoft.Vbe.Interop.Forms.ReturnInteger keyAscii;

        public MdcCheckBoxEvents_KeyPressEvent(Microsoft.Vbe.Interop.Forms.ReturnInteger keyAscii)
        {
            this.keyAscii = keyAscii;
        }
    }

    public delegate void MdcCheckBoxEvents_KeyPressEventHandler(object sender, MdcCheckBoxEvents_KeyPressEvent e);

    /// <summary>
    /// Same members and constructor order as the key-down class: keyCode, then shift.
    /// </summary>
    public class MdcCheckBoxEvents_KeyUpEvent
    {
        public Microsoft.Vbe.Interop.Forms.ReturnInteger keyCode;
        public short shift;

        public MdcCheckBoxEvents_KeyUpEvent(Microsoft.Vbe.Interop.Forms.ReturnInteger keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    public delegate void MdcCheckBoxEvents_KeyUpEventHandler(object sender, MdcCheckBoxEvents_KeyUpEvent e);

    /// <summary>
    /// Holds the button, shift and position of a mouse press on a check box, all as plain values
    /// with no Return-typed member.
    /// </summary>
    public class MdcCheckBoxEvents_MouseDownEvent
    {
        public short button;
        public short shift;
        public float x;
        public float y;

        /// <summary>
        /// button and shift are both short and x and y both float, so order is the only guard; (1,
        /// 0, 12.5f, 40f) gives button 1, shift 0, x 12.5 and y 40.
        /// </summary>
        public MdcCheckBoxEvents_MouseDownEvent(short button, short shift, float x, float y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public delegate void MdcCheckBoxEvents_MouseDownEventHandler(object sender, MdcCheckBoxEvents_MouseDownEvent e);

    /// <summary>
    /// Same four fields and constructor order as the mouse-down class; a handler can read them but
    /// has no object to write a result into.
    /// </summary>
    public class MdcCheckBoxEvents_MouseMoveEvent
    {
        public short button;
        public short shift;
        public float x;
        public float y;

        public MdcCheckBoxEvents_MouseMoveEvent(short button, short shift, float x, float y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public delegate void MdcCheckBoxEvents_MouseMoveEventHandler(object sender, MdcCheckBoxEvents_MouseMoveEvent e);

    /// <summary>
    /// Same layout as the mouse-down and mouse-move classes: button, shift, x, y.
    /// </summary>
    public class MdcCheckBoxEvents_MouseUpEvent
    {
        public short button;
        public short shift;
        public float x;
        public float y;

        public MdcCheckBoxEvents_MouseUpEvent(short button, short shift, float x, float y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public delegate void MdcCheckBoxEvents_MouseUpEventHandler(object sender, MdcCheckBoxEvents_MouseUpEvent e);

    /// <summary>
    /// Starts the option-button set, which repeats the check-box classes member for member and in
    /// the same constructor order, under its own type names.
    /// </summary>
    public class MdcOptionButtonEvents_BeforeDragOverEvent
    {
        public Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel;
        public Microsoft.Vbe.Interop.Forms.IDataAutoWrapper data;
        public float x;
        public float y;
        public Microsoft.Vbe.Interop.Forms.fmDragState dragState;
        public Microsoft.Vbe.Interop.Forms.ReturnEffect effect;
        public short shift;

        /// <summary>
        /// Order is cancel, data, x, y, dragState, effect, shift, the same as the check-box
        /// drag-over constructor.
        /// </summary>
        public MdcOptionButtonEvents_BeforeDragOverEvent(Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel, Microsoft.Vbe.Interop.Forms.IDataAutoWrapper data, float x, float y, Microsoft.Vbe.Interop.Forms.fmDragState dragState, Microsoft.Vbe.Interop.Forms.ReturnEffect effect, short shift)
        {
            this.cancel = cancel;
            this.data = data;
            this.x = x;
            this.y = y;
            this.dragState = dragState;
            this.effect = effect;
            this.shift = shift;
        }
    }

    public delegate void MdcOptionButtonEvents_BeforeDragOverEventHandler(object sender, MdcOptionButtonEvents_BeforeDragOverEvent e);

    /// <summary>
    /// Same fields as the check-box drop-or-paste class, with action second and no dragState.
    /// </summary>
    public class MdcOptionButtonEvents_BeforeDropOrPasteEvent
    {
        public Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel;
        public Microsoft.Vbe.Interop.Forms.fmAction action;
        public Microsoft.Vbe.Interop.Forms.IDataAutoWrapper data;
        public float x;
        public float y;
        public Microsoft.Vbe.Interop.Forms.ReturnEffect effect;
        public short shift;

        public MdcOptionButtonEvents_BeforeDropOrPasteEvent(Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel, Microsoft.Vbe.Interop.Forms.fmAction action, Microsoft.Vbe.Interop.Forms.IDataAutoWrapper data, float x, float y, Microsoft.Vbe.Interop.Forms.ReturnEffect effect, short shift)
        {
            this.cancel = cancel;
            this.action = action;
            this.data = data;
            this.x = x;
            this.y = y;
            this.effect = effect;
            this.shift = shift;
        }
    }

    public delegate void MdcOptionButtonEvents_BeforeDropOrPasteEventHandler(object sender, MdcOptionButtonEvents_BeforeDropOrPasteEvent e);

    /// <summary>
    /// Holds only the cancel object for a double click on an option button.
    /// </summary>
    public class MdcOptionButtonEvents_DblClickEvent
    {
        public Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel;

        public MdcOptionButtonEvents_DblClickEvent(Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel)
        {
            this.cancel = cancel;
        }
    }

    public delegate void MdcOptionButtonEvents_DblClickEventHandler(object sender, MdcOptionButtonEvents_DblClickEvent e);

    /// <summary>
    /// Error arguments for an option button; the types of number (short) and sCode (int) differ, so
    /// a status code cannot be passed in number without an explicit cast.
    /// </summary>
    public class MdcOptionButtonEvents_ErrorEvent
    {
        public short number;
        public Microsoft.Vbe.Interop.Forms.ReturnString description;
        public int sCode;
        public string source;
        public string helpFile;
        public int helpContext;
        public Microsoft.Vbe.Interop.Forms.ReturnBoolean cancelDisplay;

        public MdcOptionButtonEvents_ErrorEvent(short number, Microsoft.Vbe.Interop.Forms.ReturnString description, int sCode, string source, string helpFile, int helpContext, Microsoft.Vbe.Interop.Forms.ReturnBoolean cancelDisplay)
        {
            this.number = number;
            this.description = description;
            this.sCode = sCode;
            this.source = source;
            this.helpFile = helpFile;
            this.helpContext = helpContext;
            this.cancelDisplay = cancelDisplay;
        }
    }

    public delegate void MdcOptionButtonEvents_ErrorEventHandler(object sender, MdcOptionButtonEvents_ErrorEvent e);

    /// <summary>
    /// keyCode and shift for a key going down on an option button, in that constructor order.
    /// </summary>
    public class MdcOptionButtonEvents_KeyDownEvent
    {
        public Microsoft.Vbe.Interop.Forms.ReturnInteger keyCode;
        public short shift;

        public MdcOptionButtonEvents_KeyDownEvent(Microsoft.Vbe.Interop.Forms.ReturnInteger keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    public delegate void MdcOptionButtonEvents_KeyDownEventHandler(object sender, MdcOptionButtonEvents_KeyDownEvent e);

    /// <summary>
    /// Key-press arguments for an option button: the keyAscii object only.
    /// </summary>
    public class MdcOptionButtonEvents_KeyPressEvent
    {
        public Microsoft.Vbe.Interop.Forms.ReturnInteger keyAscii;

        public MdcOptionButtonEvents_KeyPressEvent(Microsoft.Vbe.Interop.Forms.ReturnInteger keyAscii)
        {
            this.keyAscii = keyAscii;
        }
    }

    public delegate void MdcOptionButtonEvents_KeyPressEventHandler(object sender, MdcOptionButtonEvents_KeyPressEvent e);

    public class MdcOptionButtonEvents_KeyUpEvent
    {
        public Microsoft.Vbe.Interop.Forms.ReturnInteger keyCode;
        public short shift;

        public MdcOptionButtonEvents_KeyUpEvent(Microsoft.Vbe.Interop.Forms.ReturnInteger keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    public delegate void MdcOptionButtonEvents_KeyUpEventHandler(object sender, MdcOptionButtonEvents_KeyUpEvent e);

    /// <summary>
    /// Mouse-press arguments for an option button: button, shift, x, y, all copied as plain values.
    /// </summary>
    public class MdcOptionButtonEvents_MouseDownEvent
    {
        public short button;
        public short shift;
        public float x;
        public float y;

        public MdcOptionButtonEvents_MouseDownEvent(short button, short shift, float x, float y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public delegate void MdcOptionButtonEvents_MouseDownEventHandler(object sender, MdcOptionButtonEvents_MouseDownEvent e);

    public class MdcOptionButtonEvents_MouseMoveEvent
    {
        public short button;
        public short shift;
        public float x;
        public float y;

        public MdcOptionButtonEvents_MouseMoveEvent(short button, short shift, float x, float y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public delegate void MdcOptionButtonEvents_MouseMoveEventHandler(object sender, MdcOptionButtonEvents_MouseMoveEvent e);

    public class MdcOptionButtonEvents_MouseUpEvent
    {
        public short button;
        public short shift;
        public float x;
        public float y;

        public MdcOptionButtonEvents_MouseUpEvent(short button, short shift, float x, float y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public delegate void MdcOptionButtonEvents_MouseUpEventHandler(object sender, MdcOptionButtonEvents_MouseUpEvent e);

    /// <summary>
    /// Starts the text set, which follows the same member layout as the check-box and option-button
    /// sets under MdcTextEvents names.
    /// </summary>
    public class MdcTextEvents_BeforeDragOverEvent
    {
        public Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel;
        public Microsoft.Vbe.Interop.Forms.IDataAutoWrapper data;
        public float x;
        public float y;
        public Microsoft.Vbe.Interop.Forms.fmDragState dragState;
        public Microsoft.Vbe.Interop.Forms.ReturnEffect effect;
        public short shift;

        public MdcTextEvents_BeforeDragOverEvent(Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel, Microsoft.Vbe.Interop.Forms.IDataAutoWrapper data, float x, float y, Microsoft.Vbe.Interop.Forms.fmDragState dragState, Microsoft.Vbe.Interop.Forms.ReturnEffect effect, short shift)
        {
            this.cancel = cancel;
            this.data = data;
            this.x = x;
            this.y = y;
            this.dragState = dragState;
            this.effect = effect;
            this.shift = shift;
        }
    }

    public delegate void MdcTextEvents_BeforeDragOverEventHandler(object sender, MdcTextEvents_BeforeDragOverEvent e);

    /// <summary>
    /// Drop-or-paste arguments for the text control; constructor order is cancel, action, data, x,
    /// y, effect, shift.
    /// </summary>
    public class MdcTextEvents_BeforeDropOrPasteEvent
    {
        public Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel;
        public Microsoft.Vbe.Interop.Forms.fmAction action;
        public Microsoft.Vbe.Interop.Forms.IDataAutoWrapper data;
        public float x;
        public float y;
        public Microsoft.Vbe.Interop.Forms.ReturnEffect effect;
        public short shift;

        public MdcTextEvents_BeforeDropOrPasteEvent(Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel, Microsoft.Vbe.Interop.Forms.fmAction action, Microsoft.Vbe.Interop.Forms.IDataAutoWrapper data, float x, float y, Microsoft.Vbe.Interop.Forms.ReturnEffect effect, short shift)
        {
            this.cancel = cancel;
            this.action = action;
            this.data = data;
            this.x = x;
            this.y = y;
            this.effect = effect;
            this.shift = shift;
        }
    }

    public delegate void MdcTextEvents_BeforeDropOrPasteEventHandler(object sender, MdcTextEvents_BeforeDropOrPasteEvent e);

    public class MdcTextEvents_DblClickEvent
    {
        public Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel;

        public MdcTextEvents_DblClickEvent(Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel)
        {
            this.cancel = cancel;
        }
    }

    public delegate void MdcTextEvents_DblClickEventHandler(object sender, MdcTextEvents_DblClickEvent e);

    /// <summary>
    /// Error arguments for the text control; the strings source and helpFile are copied as given,
    /// so null or empty values are kept unchanged.
    /// </summary>
    public class MdcTextEvents_ErrorEvent
    {
        public short number;
        public Microsoft.Vbe.Interop.Forms.ReturnString description;
        public int sCode;
        public string source;
        public string helpFile;
        public int helpContext;
        public Microsoft.Vbe.Interop.Forms.ReturnBoolean cancelDisplay;

        public MdcTextEvents_ErrorEvent(short number, Microsoft.Vbe.Interop.Forms.ReturnString description, int sCode, string source, string helpFile, int helpContext, Microsoft.Vbe.Interop.Forms.ReturnBoolean cancelDisplay)
        {
            this.number = number;
            this.description = description;
            this.sCode = sCode;
            this.source = source;
            this.helpFile = helpFile;
            this.helpContext = helpContext;
            this.cancelDisplay = cancelDisplay;
        }
    }

    public delegate void MdcTextEvents_ErrorEventHandler(object sender, MdcTextEvents_ErrorEvent e);

    /// <summary>
    /// Key-down arguments for the text control: a ReturnInteger keyCode and a short shift.
    /// </summary>
    public class MdcTextEvents_KeyDownEvent
    {
        public Microsoft.Vbe.Interop.Forms.ReturnInteger keyCode;
        public short shift;

        public MdcTextEvents_KeyDownEvent(Microsoft.Vbe.Interop.Forms.ReturnInteger keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    public delegate void MdcTextEvents_KeyDownEventHandler(object sender, MdcTextEvents_KeyDownEvent e);

    public class MdcTextEvents_KeyPressEvent
    {
        public Microsoft.Vbe.Interop.Forms.ReturnInteger keyAscii;

        public MdcTextEvents_KeyPressEvent(Microsoft.Vbe.Interop.Forms.ReturnInteger keyAscii)
        {
            this.keyAscii = keyAscii;
        }
    }

    public delegate void MdcTextEvents_KeyPressEventHandler(object sender, MdcTextEvents_KeyPressEvent e);

    public class MdcTextEvents_KeyUpEvent
    {
        public Microsoft.Vbe.Interop.Forms.ReturnInteger keyCode;
        public short shift;

        public MdcTextEvents_KeyUpEvent(Microsoft.Vbe.Interop.Forms.ReturnInteger keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    public delegate void MdcTextEvents_KeyUpEventHandler(object sender, MdcTextEvents_KeyUpEvent e);

    /// <summary>
    /// Mouse-press arguments for the text control; x and y are floats stored without any range
    /// check, so negative or fractional positions are kept as passed.
    /// </summary>
    public class MdcTextEvents_MouseDownEvent
    {
        public short button;
        public short shift;
        public float x;
        public float y;

        public MdcTextEvents_MouseDownEvent(short button, short shift, float x, float y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public delegate void MdcTextEvents_MouseDownEventHandler(object sender, MdcTextEvents_MouseDownEvent e);

    public class MdcTextEvents_MouseMoveEvent
    {
        public short button;
        public short shift;
        public float x;
        public float y;

        public MdcTextEvents_MouseMoveEvent(short button, short shift, float x, float y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public delegate void MdcTextEvents_MouseMoveEventHandler(object sender, MdcTextEvents_MouseMoveEvent e);

    /// <summary>
    /// Mouse-release arguments for the text control, laid out like the mouse-down and mouse-move
    /// classes.
    /// </summary>
    public class MdcTextEvents_MouseUpEvent
    {
        public short button;
        public short shift;
        public float x;
        public float y;

        public MdcTextEvents_MouseUpEvent(short button, short shift, float x, float y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public delegate void MdcTextEvents_MouseUpEventHandler(object sender, MdcTextEvents_MouseUpEvent e);

    /// <summary>
    /// Starts the scrollbar set, which has drag-over, drop-or-paste, error and the three key
    /// classes, with no double-click or mouse classes.
    /// </summary>
    public class ScrollbarEvents_BeforeDragOverEvent
    {
        public Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel;
        public Microsoft.Vbe.Interop.Forms.IDataAutoWrapper data;
        public float x;
        public float y;
        public Microsoft.Vbe.Interop.Forms.fmDragState dragState;
        public Microsoft.Vbe.Interop.Forms.ReturnEffect effect;
        public short shift;

        public ScrollbarEvents_BeforeDragOverEvent(Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel, Microsoft.Vbe.Interop.Forms.IDataAutoWrapper data, float x, float y, Microsoft.Vbe.Interop.Forms.fmDragState dragState, Microsoft.Vbe.Interop.Forms.ReturnEffect effect, short shift)
        {
            this.cancel = cancel;
            this.data = data;
            this.x = x;
            this.y = y;
            this.dragState = dragState;
            this.effect = effect;
            this.shift = shift;
        }
    }

    public delegate void ScrollbarEvents_BeforeDragOverEventHandler(object sender, ScrollbarEvents_BeforeDragOverEvent e);

    /// <summary>
    /// Drop-or-paste arguments for the scrollbar, with the same field order as the other
    /// drop-or-paste classes.
    /// </summary>
    public class ScrollbarEvents_BeforeDropOrPasteEvent
    {
        public Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel;
        public Microsoft.Vbe.Interop.Forms.fmAction action;
        public Microsoft.Vbe.Interop.Forms.IDataAutoWrapper data;
        public float x;
        public float y;
        public Microsoft.Vbe.Interop.Forms.ReturnEffect effect;
        public short shift;

        public ScrollbarEvents_BeforeDropOrPasteEvent(Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel, Microsoft.Vbe.Interop.Forms.fmAction action, Microsoft.Vbe.Interop.Forms.IDataAutoWrapper data, float x, float y, Microsoft.Vbe.Interop.Forms.ReturnEffect effect, short shift)
        {
            this.cancel = cancel;
            this.action = action;
            this.data = data;
            this.x = x;
            this.y = y;
            this.effect = effect;
            this.shift = shift;
        }
    }

    public delegate void ScrollbarEvents_BeforeDropOrPasteEventHandler(object sender, ScrollbarEvents_BeforeDropOrPasteEvent e);

    /// <summary>
    /// Error arguments for the scrollbar, laid out like the error classes of the other three sets.
    /// </summary>
    public class ScrollbarEvents_ErrorEvent
    {
        public short number;
        public Microsoft.Vbe.Interop.Forms.ReturnString description;
        public int sCode;
        public string source;
        public string helpFile;
        public int helpContext;
        public Microsoft.Vbe.Interop.Forms.ReturnBoolean cancelDisplay;

        /// <summary>
        /// Same positional order as the other error constructors: number, description, sCode,
        /// source, helpFile, helpContext, cancelDisplay.
        /// </summary>
        public ScrollbarEvents_ErrorEvent(short number, Microsoft.Vbe.Interop.Forms.ReturnString description, int sCode, string source, string helpFile, int helpContext, Microsoft.Vbe.Interop.Forms.ReturnBoolean cancelDisplay)
        {
            this.number = number;
            this.description = description;
            this.sCode = sCode;
            this.source = source;
            this.helpFile = helpFile;
            this.helpContext = helpContext;
            this.cancelDisplay = cancelDisplay;
        }
    }

    public delegate void ScrollbarEvents_ErrorEventHandler(object sender, ScrollbarEvents_ErrorEvent e);

    /// <summary>
    /// Key-down arguments for the scrollbar: a keyCode object and a shift value.
    /// </summary>
    public class ScrollbarEvents_KeyDownEvent
    {
        public Microsoft.Vbe.Interop.Forms.ReturnInteger keyCode;
        public short shift;

        public ScrollbarEvents_KeyDownEvent(Microsoft.Vbe.Interop.Forms.ReturnInteger keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    public delegate void ScrollbarEvents_KeyDownEventHandler(object sender, ScrollbarEvents_KeyDownEvent e);

    /// <summary>
    /// Key-press arguments for the scrollbar: the keyAscii object alone.
    /// </summary>
    public class ScrollbarEvents_KeyPressEvent
    {
        public Microsoft.Vbe.Interop.Forms.ReturnInteger keyAscii;

        public ScrollbarEvents_KeyPressEvent(Microsoft.Vbe.Interop.Forms.ReturnInteger keyAscii)
        {
            this.keyAscii = keyAscii;
        }
    }

    public delegate void ScrollbarEvents_KeyPressEventHandler(object sender, ScrollbarEvents_KeyPressEvent e);

    /// <summary>
    /// Key-up arguments for the scrollbar, constructed as keyCode then shift like the key-down
    /// class.
    /// </summary>
    public class ScrollbarEvents_KeyUpEvent
    {
        public Microsoft.Vbe.Interop.Forms.ReturnInteger keyCode;
        public short shift;

        public ScrollbarEvents_KeyUpEvent(Microsoft.Vbe.Interop.Forms.ReturnInteger keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    /// <summary>
    /// Handler for the scrollbar key-up event; like every delegate here it returns void, so any
    /// result a handler produces has to go through a Return-typed field of the argument object.
    /// </summary>
    public delegate void ScrollbarEvents_KeyUpEventHandler(object sender, ScrollbarEvents_KeyUpEvent e);
}
