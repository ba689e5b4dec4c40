/*
 * Handles mouse input for selecting text while the viewer is in text-selection mode, and keeps the
 * selection in step with caret moves. A press records its location and uses timing to tell a
 * single click, which places the caret, from a double or triple click, which selects a word or a
 * line. A move past a small threshold turns the press into a drag whose end follows the mouse, and
 * a 50 ms timer scrolls the viewer when the pointer nears an edge. Release finishes the drag.
 * Prepare must run first, since it creates selectionStart and attaches the caret handlers.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;
using ComponentPro.Documents;
using ComponentPro.Windows;
using Point = ComponentPro.Drawing.Point;
using Rect = ComponentPro.Drawing.Rect;
using Timer = System.Windows.Forms.Timer;

namespace ComponentPro.Windows.UI
{
    internal class TextSelectionBehavior : MouseHandlerBase
    {
        /// <summary>
        /// The x and y distance in pixels the mouse cursor must be moved while dragging to initiate selection.
        /// </summary>
        private static readonly int DragThreshold = 3;

        /// <summary>
        /// The maximum delay between two mouse clicks to check for double or triple click.
        /// </summary>
        private static readonly double MultiClickDelay = 400;

        /// <summary>
        /// Length of edges where goes automatic scrolling while dragging mouse.
        /// </summary>
        private static readonly double ScrollEdgeSize = 32;

        public TextSelectionBehavior(c_E owner, PdfViewerContext context)
            : base(owner, context)
        {
            // Runs only while a drag sits outside the inner area, and each tick scrolls by
            // scrollAmount.
            scrollTimer = new Timer();
            scrollTimer.Interval = 50;
            scrollTimer.Tick += ScrollTimer_Tick;
        }

        #region Fields and Properties
        /// <summary>
        /// Selection start position.
        /// </summary>
        private TextPosition selectionStart;

        /// <summary>
        /// A flag for mouse down.
        /// </summary>
        private bool isMouseDown;

        /// <summary>
        /// Set while the current press came in as a double or triple click, so HandlePointerDown leaves the caret
        /// where the word or line selection placed it.
        /// </summary>
        private bool isMultiClick;

        /// <summary>
        /// A flag for dragging.
        /// </summary>
        private bool isDragging;

        /// <summary>
        /// A flag for mouse down inside the current selection.
        /// </summary>
        private bool isMouseDownInSelection;

        /// <summary>
        /// The last mouse down position. Selection will start from this point if dragging initiated.
        /// </summary>
        private Point lastMouseLocation;

        /// <summary>
        /// The position where dragging started.
        /// </summary>
        private TextPosition dragStartPosition;

        /// <summary>
        /// A flag for control key is pressed while selection.
        /// </summary>
        private bool isControlPressed;

        /// <summary>
        /// Helper field for detecting double and triple click.
        /// </summary>
        private int clickCount;

        /// <summary>
        /// Helper field for detecting double and triple click.
        /// </summary>
        private DateTime lastClickTime;

        /// <summary>
        /// A detector to check whether the selection mode is active.
        /// </summary>
        internal bool IsSelectionModeActive
        {
            get
            {
                return OwnerViewer.Mode == PdfDocumentViewerMode.TextSelection;
            }
        }

        /// <summary>
        /// Gets whether the mouse is being dragged.
        /// </summary>
        internal bool IsDragging
        {
            get
            {
                return isDragging;
            }
        }

        /// <summary>
        /// Latest detected location while dragging mouse.
        /// </summary>
        private Point lastDragLocation;

        public override string c_YA
        {
            get
            {
                return c_AA.c_HB;
            }
        }

        /// <summary>
        /// Scroll timer.
        /// </summary>
        private readonly Timer scrollTimer;

        /// <summary>
        /// Amounts to scroll in X and Y directions.
        /// </summary>
        private Point scrollAmount;
        #endregion

        #region Private Methods

        /// <summary>
        /// Moves the text position to the specified view location.
        /// </summary>
        /// <param name="position">The text position.</param>
        /// <param name="location">The location.</param>
        /// <returns>Returns true if the position could be moved to the location.</returns>
        internal bool MoveToLocation(TextPosition position, Point location)
        {
            // The viewer maps the view point to a page and a page-relative point. A point that
            // hits no page returns false without touching position. On a hit, the result is
            // whatever c_ED returns for that page's text data.
            PdfViewPage page;
            System.Drawing.Point pagePoint;
            if (OwnerViewer.GetLocationFromViewPoint((System.Drawing.Point)location, out page, out pagePoint))
            {
                PageTextData textData = page.Document.c_RE.GetPageTextData(page);
                return position.c_ED(textData, (Point)pagePoint);
            }

            return false;
        }

        /// <summary>
        /// Always resets the press and drag flags first, then returns true only when there was a
        /// selection to clear.
        /// </summary>
        private bool ClearSelection()
        {
            ResetState();

            if (c_VB.Selection.IsEmpty)
            {
                return false;
            }

            c_VB.Selection.Clear();
            return true;
        }

        /// <summary>
        /// A second press before any release is ignored, and a press while still dragging only ends
        /// the drag. Otherwise the press is recorded together with the Control state. A press
        /// inside the current selection keeps it, so a release without a drag can drop it in
        /// EndSelection. A press elsewhere clears the selection unless Shift or Control is held.
        /// </summary>
        private void HandleSingleClick(bool shiftPressed, bool controlPressed, Point location)
        {
            if (!IsSelectionModeActive)
            {
                return;
            }

            isMultiClick = false;

            if (isMouseDown)
            {
                return;
            }

            if (isDragging)
            {
                EndSelection();
                return;
            }

            isMouseDown = true;
            isControlPressed = controlPressed;
            var position = new TextPosition(c_VB.c_RE);
            MoveToLocation(position, location);
            if (c_VB.Selection.ContainsPosition(position))
            {
                isMouseDownInSelection = true;
                return;
            }

            if (!shiftPressed && !controlPressed)
            {
                c_VB.Selection.Clear();
            }
        }

        /// <summary>
        /// The parity of clickCount picks the unit. Through DetectMultiClick, a second quick press
        /// makes it 1 and selects a word, a third makes it 2 and selects a line, and a fourth
        /// selects a word again. Holding Shift keeps the existing selection instead of clearing it
        /// first.
        /// </summary>
        private void HandleMultiClick(bool shiftPressed, bool controlPressed, Point location)
        {
            if (!IsSelectionModeActive)
            {
                return;
            }

            if (!shiftPressed)
            {
                c_VB.Selection.Clear();
            }

            // This flag stops HandlePointerDown from moving the caret away from the word or line
            // end where SelectWord or SelectLine put it.
            isMultiClick = true;
            isMouseDown = true;
            isDragging = false;

            if (clickCount % 2 == 1)
            {
                SelectWord(location);
            }
            else
            {
                SelectLine(location);
            }
        }

        /// <summary>
        /// lastClickTime always advances to now. A press within 400 ms of the previous one
        /// increments clickCount, and a slower one resets it to 0. The field starts at
        /// DateTime.MinValue and HandlePointerMove sets it back to that value, so the first press
        /// after loading or after the mouse moves is never a multi-click.
        /// </summary>
        private bool DetectMultiClick()
        {
            var previousClickTime = lastClickTime;
            lastClickTime = DateTime.Now;

            if (lastClickTime - previousClickTime < TimeSpan.FromMilliseconds(MultiClickDelay))
            {
                clickCount++;
                return true;
            }

            clickCount = 0;
            return false;
        }

        /// <summary>
        /// With no selection, a new one is anchored at selectionStart and runs to the caret;
        /// selectionStart holds where the caret was before it moved. When a selection exists, only
        /// its end follows the caret.
        /// </summary>
        private void UpdateSelectionFromCaret()
        {
            if (c_VB.Selection.IsEmpty)
            {
                c_VB.Selection.SetSelection(selectionStart, c_VB.CaretPosition);
            }
            else
            {
                c_VB.Selection.SetSelectionEnd(c_VB.CaretPosition);
            }
        }

        /// <summary>
        /// Acts only while dragging, and only when the last mouse location maps to text at a place
        /// other than the caret. Repeated moves over the same character therefore change nothing.
        /// </summary>
        private void ExtendSelectionToMouse()
        {
            if (isDragging)
            {
                TextPosition position = new TextPosition(c_VB.c_RE);
                if (MoveToLocation(position, lastMouseLocation) && position != c_VB.CaretPosition)
                {
                    c_VB.CaretPosition.MoveToPosition(position);
                    c_VB.Selection.SetSelectionEnd(position);
                    c_VB.CaretPosition.MoveToPosition(position);
                }
            }
        }

        /// <summary>
        /// Clears every press and drag flag. Click timing, selectionStart and the selection itself
        /// are left as they are.
        /// </summary>
        private void ResetState()
        {
            isMouseDown = false;
            isDragging = false;
            isMultiClick = false;
            isMouseDownInSelection = false;
        }

        /// <summary>
        /// Activates word selection by double click.
        /// </summary>
        /// <param name="location">The current mouse position.</param>
        private void SelectWord(Point location)
        {
            // A location that hits no text leaves the caret and the selection alone. Word bounds
            // are found on copies, and the caret moves to the word end before the selection is
            // set.
            TextPosition position = new TextPosition(c_VB.c_RE);
            if (position == null || !MoveToLocation(position, location))
            {
                return;
            }

            TextPosition start = new TextPosition(position);
            start.MoveToCurrentWordStart();
            TextPosition end = new TextPosition(position);
            end.MoveToCurrentWordEnd();
            c_VB.CaretPosition.MoveToPosition(end);
            c_VB.Selection.SetSelection(start, end);
        }

        /// <summary>
        /// Activates line selection by triple click.
        /// </summary>
        /// <param name="location">The current mouse position.</param>
        private void SelectLine(Point location)
        {
            // Works like SelectWord, but uses line bounds instead of word bounds.
            TextPosition position = new TextPosition(c_VB.c_RE);
            if (position == null || !MoveToLocation(position, location))
            {
                return;
            }

            TextPosition start = new TextPosition(position);
            start.MoveToLineStart();
            TextPosition end = new TextPosition(position);
            end.MoveToLineEnd();
            c_VB.CaretPosition.MoveToPosition(end);
            c_VB.Selection.SetSelection(start, end);
        }
        
        /// <summary>
        /// Does nothing unless the owner is a ProElement larger than 64 units in both directions.
        /// The drag point is compared with the element's area inset by 32 on every side. Outside
        /// it, each axis gets the distance past the inner edge, capped at ±32. For a 500×400
        /// element, y = 380 is 12 past the inner bottom of 368 and scrolls 12 per tick, while y =
        /// −10 gives −42, capped at −32. Back inside, the timer stops.
        /// </summary>
        private void UpdateAutoScroll(Point location)
        {
            ProElement element = OwnerViewer as ProElement;
            if (element == null)
            {
                return;
            }

            lastDragLocation = location;
            if (IsDragging)
            {
                if (element.Size.Width > 2 * ScrollEdgeSize)
                {
                    if (element.Size.Height > 2 * ScrollEdgeSize)
                    {
                        Rect innerArea = new Rect(ScrollEdgeSize, ScrollEdgeSize, element.Size.Width - 2 * ScrollEdgeSize, element.Size.Height - 2 * ScrollEdgeSize);

                        if (!innerArea.Contains(lastDragLocation))
                        {
                            if (lastDragLocation.Y < innerArea.Top)
                            {
                                scrollAmount.Y = Math.Max(lastDragLocation.Y - innerArea.Top, -ScrollEdgeSize);
                            }
                            else if (lastDragLocation.Y > innerArea.Bottom)
                            {
                                scrollAmount.Y = Math.Min(lastDragLocation.Y - innerArea.Bottom, ScrollEdgeSize);
                            }
                            else
                            {
                                scrollAmount.Y = 0;
                            }

                            if (lastDragLocation.X < innerArea.Left)
                            {
                                scrollAmount.X = Math.Max(lastDragLocation.X - innerArea.Left, -ScrollEdgeSize);
                            }
                            else if (lastDragLocation.X > innerArea.Right)
                            {
                                scrollAmount.X = Math.Min(lastDragLocation.X - innerArea.Right, ScrollEdgeSize);
                            }
                            else
                            {
                                scrollAmount.X = 0;
                            }

                            if (!scrollTimer.Enabled)
                            {
                                scrollTimer.Start();
                            }

                        }
                        else
                        {
                            scrollTimer.Stop();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// c_U runs first. A press inside the selection that never became a drag moves the caret to
        /// the press point and drops the selection. Otherwise the selection end is brought up to
        /// the last mouse location. That must happen before ResetState, because
        /// ExtendSelectionToMouse works only while isDragging is set.
        /// </summary>
        private void EndSelection()
        {
            c_U();

            if (isMouseDownInSelection)
            {
                ResetState();
                MoveToLocation(c_VB.CaretPosition, lastMouseLocation);
                ClearSelection();
            }
            else
            {
                ExtendSelectionToMouse();
                ResetState();
            }
        }

        /// <summary>
        /// A null document is ignored. Attaching twice to the same document makes each handler run
        /// twice per change, so each attach needs a matching DetachCaretEvents.
        /// </summary>
        private void AttachCaretEvents(PdfViewDocument document)
        {
            if (document == null)
            {
                return;
            }

            document.CaretPosition.PositionChanging += CaretPosition_PositionChanging;
            document.CaretPosition.PositionChanged += CaretPosition_PositionChanged;
        }

        private void DetachCaretEvents(PdfViewDocument document)
        {
            if (document == null)
            {
                return;
            }

            document.CaretPosition.PositionChanging -= CaretPosition_PositionChanging;
            document.CaretPosition.PositionChanged -= CaretPosition_PositionChanged;
        }

        /// <summary>
        /// Uses selectionStart as the probe, so a cursor query moves it.
        /// HandleCaretPositionChanging sets it again before each caret change.
        /// </summary>
        private bool IsOverText(Point location)
        {
            return MoveToLocation(selectionStart, location);
        }
        #endregion

        /// <summary>
        /// Stores where the caret is before it moves, which UpdateSelectionFromCaret later uses as
        /// the anchor for a new Shift selection.
        /// </summary>
        internal void HandleCaretPositionChanging(bool shiftPressed)
        {
            if (!IsSelectionModeActive)
            {
                return;
            }

            selectionStart.MoveToPosition(c_VB.CaretPosition);
        }

        /// <summary>
        /// Skipped while dragging, since the drag sets the selection end itself. With Shift, the
        /// selection is extended or started from the saved anchor. Without Shift, the selection is
        /// cleared, except while the mouse is down, so a selection kept by a Shift or Control press
        /// survives.
        /// </summary>
        internal void HandleCaretPositionChanged(bool controlPressed, bool shiftPressed)
        {
            if (!IsSelectionModeActive || isDragging)
            {
                return;
            }

            if (shiftPressed)
            {
                UpdateSelectionFromCaret();
            }
            else if (!isMouseDown)
            {
                ClearSelection();
            }
        }

        /// <summary>
        /// Handlers are detached from c_VB before base.Prepare runs and attached to the new
        /// document afterwards. selectionStart is rebuilt for that document.
        /// </summary>
        public override void Prepare(PdfViewDocument document)
        {
            DetachCaretEvents(c_VB);

            base.Prepare(document);
            selectionStart = new TextPosition(document);
            AttachCaretEvents(document);
        }

        /// <summary>
        /// Shows an I-beam only in selection mode, over a point that maps to text.
        /// </summary>
        public override Cursor GetCursorAt(Point location)
        {
            if (IsSelectionModeActive && IsOverText(c_K(location)))
            {
                return Cursors.IBeam;
            }

            return base.GetCursorAt(location);
        }

        /// <summary>
        /// Claims every location while in selection mode, whatever lies under it.
        /// </summary>
        public override bool CanHandleAt(Point location)
        {
            return IsSelectionModeActive;
        }

        /// <summary>
        /// Outside selection mode, a press clears any selection and is left unhandled. c_R runs
        /// before anything else.
        /// </summary>
        public override void HandlePointerDown(c_H args)
        {
            if (!IsSelectionModeActive)
            {
                if (c_VB != null)
                {
                    c_VB.Selection.Clear();
                }
                return;
            }

            c_R();

            Point location = c_K(args.CurrentPosition);
            // Kept as the press point. Drag distance is measured from it, and a drag anchors its
            // start there.
            lastMouseLocation = location;
            if (!DetectMultiClick())
            {
                HandleSingleClick(args.IsShiftPressed, args.IsControlPressed, location);
            }
            else
            {
                HandleMultiClick(args.IsShiftPressed, args.IsControlPressed, location);
            }

            // The caret follows the press only for a plain single press outside the selection.
            // Multi-clicks keep it at the word or line end, and a press inside the selection
            // leaves it where it is until release.
            if (!isMultiClick && !isMouseDownInSelection)
            {
                MoveToLocation(c_VB.CaretPosition, location);
            }

            args.IsHandled = true;
        }

        /// <summary>
        /// The click count comes from args.ItemCount rather than DetectMultiClick, and
        /// HandleMultiClick picks word or line by its parity.
        /// </summary>
        public override void HandlePointerClick(c_BB args)
        {
            if (!IsSelectionModeActive)
            {
                if (c_VB != null)
                {
                    c_VB.Selection.Clear();
                }
                return;
            }

            clickCount = args.ItemCount;
            Point location = c_K(args.CurrentPosition);
            HandleMultiClick(args.IsShiftPressed, args.IsControlPressed, location);

            args.IsHandled = true;
        }

        /// <summary>
        /// Every release goes through EndSelection, which resets the press and drag flags.
        /// </summary>
        public override void HandlePointerUp(c_T args)
        {
            if (!IsSelectionModeActive)
            {
                return;
            }

            EndSelection();

            args.IsHandled = true;
        }

        public override void HandlePointerMove(c_Y args)
        {
            if (!IsSelectionModeActive)
            {
                return;
            }

            Point location = c_K(args.CurrentPosition);
            // Auto-scroll takes the raw pointer position, since its edges are measured against the
            // element's own size. It runs even when the converted location has not changed.
            UpdateAutoScroll(args.CurrentPosition);

            // A move that leaves the location unchanged is not marked handled.
            if (lastMouseLocation == location)
            {
                return;
            }

            // Any real movement cancels multi-click detection, so the next press starts a fresh
            // count.
            lastClickTime = DateTime.MinValue;
            clickCount = 0;
            isMultiClick = false;

            // Until the threshold is passed, lastMouseLocation stays at the press point, so small
            // moves add up. For example, two moves of 2 units each start a drag once the total
            // reaches 4.
            if (isMouseDown && !isDragging)
            {
                double deltaX = Math.Abs(lastMouseLocation.X - location.X);
                double deltaY = Math.Abs(lastMouseLocation.Y - location.Y);

                if (Math.Max(deltaX, deltaY) > DragThreshold)
                {
                    isMouseDown = false;
                    isMouseDownInSelection = false;
                    dragStartPosition = new TextPosition(c_VB.c_RE);
                    // A press off text ends the attempt. isMouseDown is already cleared, so later
                    // moves only update lastMouseLocation.
                    if (!MoveToLocation(dragStartPosition, lastMouseLocation))
                    {
                        return;
                    }

                    // Dragging from inside the current selection starts no drag.
                    if (!c_VB.Selection.ContainsPosition(dragStartPosition))
                    {
                        isDragging = true;
                        // Without Control, the selection restarts at the press point. With
                        // Control, the existing selection is kept and its end jumps to the mouse
                        // at once.
                        if (!isControlPressed)
                        {
                            if (!isMultiClick)
                            {
                                c_VB.Selection.SetSelectionStart(dragStartPosition);
                            }

                            lastMouseLocation = location;
                        }
                        else
                        {
                            lastMouseLocation = location;
                            ExtendSelectionToMouse();
                        }
                    }
                }
            }
            else
            {
                // Once past the drag check, or with no press at all, each move stores the location
                // and extends an active drag.
                lastMouseLocation = location;
                ExtendSelectionToMouse();
            }

            args.IsHandled = true;
        }

        /// <summary>
        /// Occurs when caret position is changing.
        /// </summary>
        private void CaretPosition_PositionChanging(object sender, EventArgs e)
        {
            // Modifier keys are read from the keyboard at the time of the event, since these
            // events carry none.
            HandleCaretPositionChanging((Control.ModifierKeys & (Keys.Shift)) == Keys.Shift);
        }

        /// <summary>
        /// Occurs when caret position changed.
        /// </summary>
        private void CaretPosition_PositionChanged(object sender, EventArgs e)
        {
            HandleCaretPositionChanged((Control.ModifierKeys & (Keys.Control)) == Keys.Control, (Control.ModifierKeys & (Keys.Shift)) == Keys.Shift);
        }

        /// <summary>
        /// Scroll timer tick event.
        /// </summary>
        private void ScrollTimer_Tick(object sender, EventArgs e)
        {
            // The timer stops itself once the drag ends, so no scrolling continues after release.
            if (!IsDragging)
            {
                scrollTimer.Stop();
                return;
            }

            if (OwnerViewer != null)
            {
                // scrollAmount keeps the last value UpdateAutoScroll set, so the view keeps
                // scrolling at that rate while the pointer rests outside the inner area.
                OwnerViewer.Scroll(scrollAmount.X, scrollAmount.Y);
            }
        }
    }
}
