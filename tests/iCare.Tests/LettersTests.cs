/*
 * Tests letters and notes as they are written and signed. Modal dialogs are opened and driven from
 * inside through Answering callbacks, which post work with BeginInvoke so it runs within each
 * dialog's modal loop. Private handlers such as SaveNote, ubtnOK_Click, ubtnApply_Click and the
 * toolbar click handlers are reached by reflection. Signature prompts are answered with the user's
 * code. The saved note is then looked up on the server by its TIUDA in the patient's document list
 * and in its stored text. User preferences set on the server for a test, and forms the code leaves
 * undisposed, are cleaned up at the end.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GalvoZa.iCare;
using GalvoZa.iCare.Controls;
using GalvoZa.iCare.Model;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Xunit;
using static iCare.Tests.TestSite;

namespace iCare.Tests
{
    /// <summary>
    /// Letters, templates and signing: a template chosen in the letter view (DLetterView, DTemplate) and a
    /// CMET notification letter made and signed from the event's worksheet (CMETUtilities), on the stand-in server.
    /// </summary>
    public class LettersTests
    {
        /// <summary>Double-clicks the tree's node as the user does: the press and click on the drawn node (which selects
        /// it), then the double-click.</summary>
        private static void DoubleClick(UltraTree tree, UltraTreeNode node)
        {
            // The cast takes the UltraTree's first child control to be its TreeView. The drawn
            // node is found by the tree node's key across all levels, and Single requires exactly
            // one match.
            var view = (TreeView)tree.Controls[0];
            TreeNode drawn = view.Nodes.Find(node.Key, true).Single();
            // The press lands 2 px inside the node's left edge at its vertical middle; a node with
            // top 20 and height 16 gets y = 28.
            var press = new MouseEventArgs(MouseButtons.Left, 1, drawn.Bounds.Left + 2, drawn.Bounds.Top + drawn.Bounds.Height / 2, 0);
            // The events go in the order of a real double click: the press selects the node, the
            // node click follows, then the double-click. The cast to EventArgs picks that overload
            // of OnDoubleClick.
            Call(view, "OnMouseDown", press);
            Call(view, "OnNodeMouseClick", new TreeNodeMouseClickEventArgs(drawn, MouseButtons.Left, 1, press.X, press.Y));
            Call(view, "OnDoubleClick", (EventArgs)press);
        }

        [Fact]
        public void ATemplateChosenInTheLetterViewFillsTheLetter()
        {
            TestSite.LogIn();
            var patient = new PtDocument(1001);
            // The patient document is loaded before the letter view is built on it.
            patient.Load(1001);
            string tiuda = null;
            string[] choices = null;
            string printed = null;
            var shown = new List<Form>();
            List<string> met;
            // As the CMET notification opens it for a letter type.
            using (var letter = new DLetterView(patient, true, "LETTER"))
            {
                // ShowDialog blocks until the letter closes, so all the work happens in the
                // callback as each form appears.
                met = Answering(() => letter.ShowDialog(), f =>
                {
                    // The template dialog's work is posted so it runs once the dialog is up: the
                    // single combo's items are recorded, the second item is chosen and OK is
                    // called. The return keeps the letter branch from running for it.
                    if (f is DTemplate)
                    {
                        shown.Add(f);
                        f.BeginInvoke((Action)(() =>
                        {
                            var screening = PanelDefJobsTests.All(f).OfType<ComboBox>().Single();
                            choices = screening.Items.Cast<object>().Select(i => i.ToString()).ToArray();
                            screening.SelectedIndex = 1;
                            Call(f, "ubtnOK_Click", null, EventArgs.Empty);
                        }));
                        return;
                    }
                    // Any other form that isn't the letter, here the signature prompt, is answered
                    // with the code.
                    if (f != letter)
                    {
                        Ok(f, "MARSH123");
                        return;
                    }
                    // The letter's own steps are posted so that they run inside its modal loop.
                    f.BeginInvoke((Action)(() =>
                    {
                        Field<ComboBox>(letter, "cboNoteTitles").SelectedValue = "72";
                        Field<TextBox>(letter, "txtSubject").Text = "Screening reminder";
                        Field<CheckBox>(letter, "chkShowTemplates").Checked = true;
                        UltraTree tree = Field<UltraTree>(letter, "utrTemplate");
                        // Node "301" is the container. It is expanded and messages pumped so that
                        // its child node is drawn before the double-clicks.
                        UltraTreeNode shared = tree.Nodes["301"];
                        shared.Expanded = true;
                        Application.DoEvents();
                        // The container at the top is refused; the template under it opens.
                        DoubleClick(tree, shared);
                        DoubleClick(tree, shared.Nodes.Single());
                        // Saving assigns DocumentIEN, which is read right after.
                        Call(letter, "SaveNote");
                        tiuda = letter.DocumentIEN;
                        // Signed from the letter view's own Sign button, it shows the printed note.
                        var sign = Field<UltraToolbarsManager>(letter, "utbmTextViewButtonMenu").Tools["Sign"];
                        // The Sign tool is raised through the view's handler with a null sender,
                        // as its own button would.
                        Call(letter, "utbm_ToolClick", null, new ToolClickEventArgs(sign, null));
                        printed = Field<RichTextBox>(letter, "rtbpLetter").Text;
                        // Closing the letter ends the ShowDialog call above.
                        letter.Close();
                    }));
                });
            }

            // The code leaves the template dialog to the finalizer, which Mono's forms do not survive.
            shown.ForEach(f => f.Dispose());
            // The forms come in this order: letter view, the refusal for the container node, the
            // template, then the signature prompt.
            Assert.Equal(new[] { "DLetterView: Add TIU Note - ARBOR,ANNA", "MessageBox: This item is a root level node and is not a template.  Please try another item.", "DTemplate: Template:  Reminder Letter", "DInputBox: Enter Electronic Signature" }, met);
            Assert.Equal(new[] { "mammogram", "Pap smear", "colonoscopy" }, choices);
            // The document list is filtered to the saved TIUDA; Single requires exactly one note
            // with it.
            DataRow note = Server("BQI PATIENT DOCUMENTS^1001^ALL").Select("TIUDA = '" + tiuda + "'").Single();
            Assert.Equal("PATIENT LETTER", note["TITLE"]);
            Assert.Equal("COMPLETED", note["STATUS"]);
            // The shown note ends with the signature line, while the stored text below starts with
            // the greeting and has no signature.
            Assert.EndsWith("Our records show that your Pap smear is due.\nPlease call the clinic to book it.\n\n/es/ MARSH,ELENA", printed);
            Assert.Equal("Dear ARBOR,ANNA,\nOur records show that your Pap smear is due.\nPlease call the clinic to book it.", Server("BTPW GET NOTE TEXT^" + tiuda).Rows[0]["REPORT_TEXT"]);
        }

        [Fact]
        public void ALongLineIsSavedWrappedWhenItsLastEightyCharactersHoldASpace()
        {
            TestSite.LogIn();
            var patient = new PtDocument(1001);
            patient.Load(1001);
            string tiuda = null;
            using (var letter = new DLetterView(patient, true, "LETTER"))
            {
                // Every form's work is posted, the letter's included; any form other than the
                // letter is answered with OK.
                Answering(() => letter.ShowDialog(), f => f.BeginInvoke((Action)(() =>
                {
                    if (f != letter)
                    {
                        Ok(f);
                        return;
                    }
                    Field<ComboBox>(letter, "cboNoteTitles").SelectedValue = "72";
                    Field<TextBox>(letter, "txtSubject").Text = "Long line";
                    // The text is 160 characters: 80 'a', then "bbbb ", then 75 'c'. The last 80
                    // characters start at "bbbb " and contain its space, and the stored text is
                    // expected to break after the first 80 characters.
                    Field<RichTextBox>(letter, "rtbpLetter").Text = new string('a', 80) + "bbbb " + new string('c', 75);
                    Call(letter, "SaveNote");
                    tiuda = letter.DocumentIEN;
                    letter.Close();
                })));
            }
            Assert.Equal(new string('a', 80) + "\nbbbb " + new string('c', 75), Server("BTPW GET NOTE TEXT^" + tiuda).Rows[0]["REPORT_TEXT"]);
        }

        [Fact]
        public void AScreeningTypedInTheTemplateRatherThanChosenGoesIntoTheLetter()
        {
            TestSite.LogIn();
            // The template dialog is built directly for template "302" and patient "1001", without
            // a letter view.
            using (var template = new DTemplate("302", "", "Reminder Letter", "1001"))
            {
                // The screening is typed into the combo's text rather than picked from its items.
                PanelDefJobsTests.All(template).OfType<ComboBox>().Single().Text = "flu shot";
                Call(template, "ubtnOK_Click", null, EventArgs.Empty);
                Assert.Contains("Our records show that your flu shot is due.", template.TemplateOutput);
            }
        }

        /// <summary>Add Note on patient 1001's cover sheet, with the chart review clinic set as the user preferences dialog
        /// saves it; answer takes each form shown.</summary>
        private static List<string> AddNote(Action<Form> answer)
        {
            // The cover sheet is opened for patient 1001. CHLOC is set to 1 before Add Note and
            // set back to "@" in the finally, even when the dialog flow throws.
            using (DPatientView view = PatientRecordTests.OpenOn(1001, "Cover Sheet"))
            {
                Server("BQI SET USER PREFS^P^CHLOC=1");
                try
                {
                    return Answering(() => Call(view, "ubtnAddNote_Click", null, EventArgs.Empty), answer);
                }
                finally
                {
                    Server("BQI SET USER PREFS^P^CHLOC=@");
                }
            }
        }

        [Fact]
        public void AddANoteTakesThePurposeAndCreatesTheChartReviewLetterSignedOnOkWithTheUsersCode()
        {
            string tiuda = null;
            bool purposeTakesFocus = false;
            bool purposeBesideItsLabel = false;
            // The first code is meant to be refused and the second to sign; Assert.Empty below
            // confirms that both were used.
            var codes = new Queue<string>(new[] { "WRONG1", "MARSH123" });
            List<string> met = AddNote(f =>
            {
                if (f is DLetterView letter)
                {
                    // The letter is written under title TIEN 71 and then saved and closed.
                    f.BeginInvoke((Action)(() => WriteLetter(letter, "71", "Chart review", "Your mammogram is overdue.")));
                }
                else if (f is DInputBox)
                {
                    // Each signature prompt takes the next code in the queue.
                    Ok(f, codes.Dequeue());
                }
                else if (Message(f)?.Contains("Try again?") == true)
                {
                    // Retry on the invalid-signature message brings the prompt back for the second
                    // code.
                    f.DialogResult = DialogResult.Retry;
                }
                else if (f is DGenEditForm form)
                {
                    f.BeginInvoke((Action)(() =>
                    {
                        // The user goes from the review date to the purpose, types it, then presses Create and OK
                        // (each takes the focus as it is clicked).
                        DGenEdit edit = form.GenEditControl;
                        Control purpose = edit.GetControl("PURPOSE");
                        // The box stands beside its label, as the user reads them.
                        Rectangle label = edit.TableLayoutPanel.Controls["lblPURPOSE"].Bounds;
                        // "Beside" means the box starts at or right of the label's right edge and
                        // their vertical ranges overlap.
                        purposeBesideItsLabel = purpose.Left >= label.Right && purpose.Top < label.Bottom && label.Top < purpose.Bottom;
                        // Focus returns true only when the box actually took the focus.
                        purposeTakesFocus = purpose.Focus();
                        purpose.Text = "Overdue mammogram";
                        // Create, then OK, each focused before it is clicked. The ?? keeps the
                        // TIUDA read right after Create, since the OK may close the form.
                        foreach (Button button in new[] { (Button)edit.GetControl("BTPWLNK"), edit.Controls.Find("ubtnApply", true).OfType<Button>().Single() })
                        {
                            button.Focus();
                            button.PerformClick();
                            tiuda = tiuda ?? ((DataRowView)edit.bsGenEdit.Current).Row["TIUDA"].ToString();
                        }
                        // The form is cancelled only if OK left it open.
                        if (f.Visible)
                        {
                            f.DialogResult = DialogResult.Cancel;
                        }
                    }));
                }
                else
                {
                    Ok(f);
                }
            });
            Assert.True(purposeTakesFocus);
            Assert.True(purposeBesideItsLabel);
            // The wrong code was refused with its message; the right one signed the note.
            Assert.Contains("MessageBox: Invalid electronic signature.  Try again?", met);
            Assert.Empty(codes);
            DataRow note = Server("BQI PATIENT DOCUMENTS^1001^ALL").Select("TIUDA = '" + tiuda + "'").Single();
            Assert.Equal("CHART REVIEW NOTE", note["TITLE"]);
            Assert.Equal("COMPLETED", note["STATUS"]);
            // Dated when it was saved, not at a fixed hour of the day.
            Assert.Equal(DateTime.Now, (DateTime)note["DATETIME"], TimeSpan.FromMinutes(5));
            Assert.Equal("Your mammogram is overdue.", Server("BTPW GET NOTE TEXT^" + tiuda).Rows[0]["REPORT_TEXT"]);
        }

        [Fact]
        public void AddANoteRefusesAnEmptyPurposeWithItsErrorIconBesideTheBoxAndNoScrollBars()
        {
            string error = null;
            Rectangle icon = Rectangle.Empty, box = Rectangle.Empty, create = Rectangle.Empty;
            Size view = Size.Empty;
            bool scrolls = true, stillOpen = false;
            AddNote(f =>
            {
                if (f is DGenEditForm form)
                {
                    f.BeginInvoke((Action)(() =>
                    {
                        // OK with the purpose left empty.
                        DGenEdit edit = form.GenEditControl;
                        // OK is pressed with the purpose left empty, which should refuse the save.
                        edit.Controls.Find("ubtnApply", true).OfType<Button>().Single().PerformClick();
                        // Pumping messages lets the validation take effect before the form's state
                        // and the error are read.
                        Application.DoEvents();
                        stillOpen = f.Visible;
                        Control purpose = edit.GetControl("PURPOSE");
                        error = Field<ErrorProvider>(edit, "errorProvider1").GetError(purpose);
                        // The shown icon, the box and the Create button as they stand in the fields' scrolling pane.
                        var pane = (ScrollableControl)edit.TableLayoutPanel.Parent;
                        // The visible control whose type is declared inside ErrorProvider is the
                        // shown error icon.
                        Control shown = PanelDefJobsTests.All(f).Single(c => c.GetType().DeclaringType == typeof(ErrorProvider) && c.Visible);
                        // Each bound is converted to screen coordinates through its own parent,
                        // then into the pane's, so the icon, box and button can be compared
                        // directly.
                        icon = pane.RectangleToClient(shown.Parent.RectangleToScreen(shown.Bounds));
                        box = pane.RectangleToClient(purpose.Parent.RectangleToScreen(purpose.Bounds));
                        Control button = edit.GetControl("BTPWLNK");
                        create = pane.RectangleToClient(button.Parent.RectangleToScreen(button.Bounds));
                        view = pane.ClientSize;
                        scrolls = pane.HorizontalScroll.Visible || pane.VerticalScroll.Visible;
                        f.DialogResult = DialogResult.Cancel;
                    }));
                }
                else
                {
                    Ok(f);
                }
            });
            Assert.True(stillOpen);
            Assert.Equal("A value is required in this field", error);
            // The icon is seen whole beside the box (on its row, touching its side), and the fields need no scroll bars.
            Assert.True(new Rectangle(Point.Empty, view).Contains(icon), icon + " out of " + view);
            // The icon shares rows with the box and touches its right or left edge exactly.
            Assert.True(icon.Top < box.Bottom && box.Top < icon.Bottom && (icon.Left == box.Right || icon.Right == box.Left), icon + " beside " + box);
            Assert.False(scrolls);
            Assert.True(new Rectangle(Point.Empty, view).Contains(create), create + " out of " + view);
        }

        /// <summary>Writes the letter as the user does (title by its TIEN, subject, text), saves it and closes the view.</summary>
        internal static void WriteLetter(DLetterView letter, string title, string subject, string text)
        {
            // The title is chosen by its TIEN value; SaveNote runs before Close so the letter is
            // stored.
            Field<ComboBox>(letter, "cboNoteTitles").SelectedValue = title;
            Field<TextBox>(letter, "txtSubject").Text = subject;
            Field<RichTextBox>(letter, "rtbpLetter").Text = text;
            Call(letter, "SaveNote");
            letter.Close();
        }

        /// <summary>The CMET tab of the logged-in manager with its tracked events loaded and the one event selected.</summary>
        private static mdiEventTracking TrackedEvent(string ien)
        {
            mdiEventTracking tab = CmetTests.Tab();
            // The tracked events are loaded without the flag before the event row is selected.
            CmetTests.Load(tab.ugdTrackedEvents, () => tab.GetTrackedEventsAsync(false));
            CmetTests.Select(tab.ugdTrackedEvents, ien);
            return tab;
        }

        [Fact]
        public void ANotificationLetterIsMadeAndSignedFromTheEventsWorksheet()
        {
            TestSite.LogIn();
            // The FLLOC preference is set to 1 before the worksheet opens.
            Server("BQI SET USER PREFS^P^FLLOC=1");
            var shown = new List<Form>();
            string tiuda = null;
            List<string> met;
            using (mdiEventTracking tab = TrackedEvent("3"))
            {
                // Opening the worksheet leads through the Notifications form to the letter and its
                // signature prompt, all answered below.
                met = Answering(() => Call(tab, "OpenTrackedWorksheet"), f =>
                {
                    if (f is DLetterView letter)
                    {
                        shown.Add(f);
                        f.BeginInvoke((Action)(() => WriteLetter(letter, "72", "Mammogram result", "Your mammogram needs more views: please call the clinic.")));
                        return;
                    }
                    if (f is DInputBox)
                    {
                        shown.Add(f);
                        Ok(f, "MARSH123");
                        return;
                    }
                    // Forms that aren't edit forms are message boxes, answered by their text.
                    var form = f as DGenEditForm;
                    if (form == null)
                    {
                        // The signed letter is not printed now and the event stays open; the save goes ahead.
                        string text = Message(f) ?? "";
                        f.DialogResult = text.Contains("print") || text.Contains("Close this Event") || text.Contains("add a comment") ? DialogResult.No : DialogResult.Yes;
                        return;
                    }
                    shown.Add(f);
                    DGenEdit edit = form.GenEditControl;
                    if (f.Text == "Notifications")
                    {
                        f.BeginInvoke((Action)(() =>
                        {
                            ((ComboBox)edit.GetControl("BTPWPNOT")).SelectedValue = "LETTER";
                            // A letter type is not saved before its letter is made.
                            Call(edit, "ubtnApply_Click", null, EventArgs.Empty);
                            ((Button)edit.GetControl("BTPWLNK")).PerformClick();
                            // The TIUDA is read from the notification's current row once Create
                            // has made the letter; the second Apply then saves the entry.
                            tiuda = ((DataRowView)edit.bsGenEdit.Current).Row["TIUDA"].ToString();
                            Call(edit, "ubtnApply_Click", null, EventArgs.Empty);
                        }));
                        return;
                    }
                    // On the worksheet itself, the notifications editor's Add tool opens the
                    // Notifications form, and Apply then saves the worksheet.
                    var notifications = (MultipleItemEditor)edit.GetControl("BTPWNTY");
                    f.BeginInvoke((Action)(() =>
                    {
                        // The toolbar handler is a private static method of CMETUtilities, so it
                        // is invoked by reflection with the editor's toolbar manager and its Add
                        // tool.
                        typeof(CMETUtilities).GetMethod("UltraToolBarManager_ToolClick", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[]
                        {
                            notifications.UltraToolBarManager, new Infragistics.Win.UltraWinToolbars.ToolClickEventArgs(notifications.UltraToolBarManager.Tools["Add"], null)
                        });
                        Call(edit, "ubtnApply_Click", null, EventArgs.Empty);
                    }));
                });
            }

            // The code leaves these forms to the finalizer, which Mono's forms do not survive.
            shown.ForEach(f => f.Dispose());
            // The list is reused by the second worksheet session below.
            shown.Clear();
            // Only the first three forms have a fixed order and text; the letter's caption
            // continues past its prefix, so it is checked with StartsWith.
            Assert.Equal(new[] { "DGenEditForm: CMET Worksheet", "DGenEditForm: Notifications",
                "MessageBox: The Notification Type selected requires that a note be created in TIU to continue.\nPlease switch to another Notification Type or click the Create button to create the note.\n" }, met.Take(3));
            Assert.StartsWith("DLetterView: Add TIU Note", met[3]);
            Assert.Contains("DInputBox: Enter Electronic Signature", met);
            // The event must hold exactly one notification, now of type LETTER and linked to the
            // saved note.
            DataRow entry = Server("BTPW GET NOTIFICATIONS^3").Rows.Cast<DataRow>().Single();
            Assert.Equal("LETTER", entry["BTPWPNOT"]);
            Assert.Equal(tiuda, entry["TIUDA"]);
            DataRow note = Server("BQI PATIENT DOCUMENTS^1009^ALL").Select("TIUDA = '" + tiuda + "'").Single();
            Assert.Equal("PATIENT LETTER", note["TITLE"]);
            Assert.Equal("COMPLETED", note["STATUS"]);
            Assert.Equal("Your mammogram needs more views: please call the clinic.", Server("BTPW GET NOTE TEXT^" + tiuda).Rows[0]["REPORT_TEXT"]);

            // Opened again, the worksheet holds the letter as saved and signed: marked entered in error, it gets a
            // signed addendum (the letter itself is not signed again).
            using (mdiEventTracking tab = TrackedEvent("3"))
            {
                // In the second session, the Error tool marks the notification; the save asks for
                // confirmation and a signature.
                met = Answering(() => Call(tab, "OpenTrackedWorksheet"), f =>
                {
                    if (f is DInputBox)
                    {
                        shown.Add(f);
                        Ok(f, "MARSH123");
                        return;
                    }
                    // Every message in this session is answered Yes.
                    if (!(f is DGenEditForm form))
                    {
                        f.DialogResult = DialogResult.Yes;
                        return;
                    }
                    shown.Add(f);
                    var notifications = (MultipleItemEditor)form.GenEditControl.GetControl("BTPWNTY");
                    f.BeginInvoke((Action)(() =>
                    {
                        typeof(CMETUtilities).GetMethod("UltraToolBarManager_ToolClick", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[]
                        {
                            notifications.UltraToolBarManager, new Infragistics.Win.UltraWinToolbars.ToolClickEventArgs(notifications.UltraToolBarManager.Tools["Error"], null)
                        });
                        Call(form.GenEditControl, "ubtnApply_Click", null, EventArgs.Empty);
                    }));
                });
            }
            shown.ForEach(f => f.Dispose());
            Assert.Equal(new[] { "DGenEditForm: CMET Worksheet", "MessageBox: This data will be saved to the RPMS server.\n\nDo you want to continue?",
                "DInputBox: Enter Electronic Signature" }, met);
            entry = Server("BTPW GET NOTIFICATIONS^3").Rows.Cast<DataRow>().Single();
            // The entry is marked entered in error, and its ADIEN points to the new addendum.
            Assert.Equal("Y", entry["BTPWNTER"]);
            DataRow addendum = Server("BQI PATIENT DOCUMENTS^1009^ALL").Select("TIUDA = '" + entry["ADIEN"] + "'").Single();
            Assert.Equal("ADDENDUM", addendum["TITLE"]);
            Assert.Equal("COMPLETED", addendum["STATUS"]);
            // The original letter keeps its COMPLETED status after the addendum is made.
            Assert.Equal("COMPLETED", Server("BQI PATIENT DOCUMENTS^1009^ALL").Select("TIUDA = '" + tiuda + "'").Single()["STATUS"]);
        }
    }
}
