/*
 * Drives the process designer form end to end by building a Form1 wired to the test database,
 * choosing a palette tool by calling its ribbon ButtonItem's OnClick, and drawing with raw mouse
 * messages sent through Control.WndProc by reflection, so the canvas's own mouse handlers run
 * without a real pointer. DrawProcess lays down an initial state, then an activity, then a link
 * whose ends fall inside those two shapes. Each test then cuts, pastes, saves, reopens, undoes,
 * resizes or exports, and reads the result from the canvas items, the form's properties or the
 * database. Dialogs raised along the way are answered by callbacks passed with the click that
 * opens them.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CanvasControl;
using CanvasDemo;
using DevComponents.DotNetBar;
using Enterprise.Tests.AtashControls;
using Enterprise.Tests.SqlServer;
using Xunit;

namespace Enterprise.Tests.Canvas
{
    // The model designer as 173 opens it: the process builder (frmMain.Commands.cs btmProcessBuilder_Click) to draw and save,
    // and the process starter's diagram button (frmRunProcess.cmdDiagram_Click) to open a saved process. Drawn with the
    // mouse on the canvas through the ribbon's process palette, against the database stand-in's seed.
    public class CanvasDesignerTests
    {
        /// <summary>
        /// WndProc is protected, so it is fetched once by reflection and shared by every Mouse
        /// call; invoking it hands the message straight to the control's handler instead of going
        /// through the message queue.
        /// </summary>
        static readonly MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);

        /// <summary>
        /// Packs the message the Win32 way: wParam carries the button flags (1 means the left
        /// button is held), and lParam holds y in the high 16 bits and x in the low 16. For
        /// example, (80, 70) packs to 70 &lt;&lt; 16 | 80 = 4587600. Reading c.Handle creates the
        /// window handle if the control has none yet.
        /// </summary>
        static void Mouse(Control c, int msg, int buttons, int x, int y) =>
            wndProc.Invoke(c, new object[] { Message.Create(c.Handle, msg, (IntPtr)buttons, (IntPtr)((y << 16) | x)) });

        /// <summary>A press at (x0, y0), a move with the button held and the release at (x1, y1).</summary>
        static void Drag(Control c, int x0, int y0, int x1, int y1)
        {
            // 0x201 is WM_LBUTTONDOWN, so the press lands at the start point.
            Mouse(c, 0x201, 1, x0, y0);
            // A single WM_MOUSEMOVE jumps straight to the end point with the left-button flag set,
            // so the canvas treats it as a drag rather than a hover.
            Mouse(c, 0x200, 1, x1, y1);
            // WM_LBUTTONUP with no buttons held ends the gesture.
            Mouse(c, 0x202, 0, x1, y1);
            // Pumps the queue so that paints and events raised by the gesture run before the test
            // reads any state.
            Application.DoEvents();
        }

        /// <summary>
        /// Searches the whole control tree and takes the first match; it throws if no control has
        /// that name or if the match is not of type T.
        /// </summary>
        static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        /// <summary>
        /// Ribbon items are not Controls, so they are reached by walking rControl's child panels to
        /// their RibbonBars, then each bar's items plus one level of sub items. Anything nested
        /// deeper is not found, and Single throws when the name is missing or appears twice.
        /// </summary>
        static ButtonItem Button(Form form, string name) =>
            form.Controls.Find("rControl", true)[0].Controls.Cast<Control>().SelectMany(p => p.Controls.OfType<RibbonBar>())
                .SelectMany(b => b.Items.Cast<BaseItem>().Concat(b.Items.Cast<BaseItem>().SelectMany(i => i.SubItems.Cast<BaseItem>())))
                .OfType<ButtonItem>().Single(i => i.Name == name);

        /// <summary>
        /// OnClick runs the item's click handler directly; DoEvents then lets that handler's
        /// follow-up messages finish.
        /// </summary>
        static void Click(Form form, string name) { Button(form, name).OnClick(null); Application.DoEvents(); }

        /// <summary>
        /// modelTypeID selects the model type the form is fixed to: the process tests keep 1, and
        /// the empty-diagram export passes 2.
        /// </summary>
        static Form1 ProcessBuilder(int modelTypeID = 1)
        {
            var form = new Form1();
            form.OleConnectionString = SqlServerStandIn.OleConnectionString;
            form.strAccessConn = SqlServerStandIn.ConnectionString;
            form.FixedModelTypeID = modelTypeID;
            form.Show();
            // The window manager activates a shown window (there is none under Xvfb): Activated loads the palette's types.
            typeof(Form).GetMethod("OnActivated", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { EventArgs.Empty });
            Application.DoEvents();
            return form;
        }

        /// <summary>An initial state, an activity and the "start of process" link from the first to the second.</summary>
        static CanvasControl.Canvas DrawProcess(Form1 form, string name)
        {
            // The shapes are drawn in this order because the link can only attach to items already
            // on the canvas.
            var canvas = Find<CanvasControl.Canvas>(form, "canvas1");
            Click(form, "btnInitialState");
            Drag(canvas, 40, 40, 120, 100);
            Click(form, "btnActivity");
            Drag(canvas, 220, 40, 340, 110);
            Click(form, "btnInitProcess");
            // The link starts at (80,70), inside the initial state drawn over (40,40)-(120,100),
            // and ends at (280,75), inside the activity drawn over (220,40)-(340,110), so both of
            // its ends land on a shape.
            Drag(canvas, 80, 70, 280, 75);
            // The name is set last; the save tests depend on it.
            Find<TextBox>(form, "txtName").Text = name;
            return canvas;
        }

        [Fact]
        public void ACutProcessIsPastedBack()
        {
            using (var form = ProcessBuilder())
            {
                var canvas = DrawProcess(form, "برش " + Guid.NewGuid().ToString("N").Substring(0, 8));
                Click(form, "btnSelect");
                // The band from (30,30) to (350,120) encloses all three items.
                Drag(canvas, 30, 30, 350, 120);
                Click(form, "btnCut");
                Assert.Equal(0, canvas.getGoeItemsCount());

                Click(form, "btnPaste");
                // Pasting brings the items back. Items whose EntityTypeID is 0 or less, which
                // covers the link, are filtered out, leaving type 3 for the initial state and then
                // type 1 for the activity.
                Assert.Equal(new[] { 3, 1 }, canvas.GetGeoItemsInfo().Where(i => i.EntityTypeID > 0).Select(i => i.EntityTypeID));
            }
        }

        [Fact]
        public void ADrawnProcessIsSavedAndOpenedAgainWithTheSameItems()
        {
            // An eight-digit GUID prefix keeps each run's process name distinct, since a repeated
            // name is refused when saving.
            string name = "فرآیند آزمون " + Guid.NewGuid().ToString("N").Substring(0, 8);
            int modelID;
            CanvasItem[] drawn;
            using (var form = ProcessBuilder())
            {
                var canvas = DrawProcess(form, name);
                Assert.Equal(3, canvas.getGoeItemsCount());

                // The activity's properties through the property dialog: its instruction and its form type (a selector).
                Click(form, "btnSelect");
                // This band encloses only the activity, so btnProperty opens the dialog for that
                // item alone.
                Drag(canvas, 210, 30, 350, 120);
                Dialogs.Drive("dopProperty2", dialog =>
                {
                    Assert.True(dialog.Find<TextBox>("txtProperty1").Visible);
                    dialog.Find<TextBox>("txtProperty1").Text = "بررسی درخواست";
                    // The selector takes the form type by its ID, and that ID reads back after
                    // reopening as the property text "2".
                    dialog.Find<AxAtashControls.AxAtashSelector>("dopProperty2").ID = 2;
                    dialog.Find<System.Windows.Forms.Button>("btnOK").PerformClick();
                }, () => Click(form, "btnProperty"));

                Click(form, "btnSave");
                // After a save, CurModelID holds the new model's key; a refused save leaves it at
                // -1.
                modelID = form.CurModelID;
                Assert.True(modelID > 0);
                // The drawn items are captured before the form is disposed, so they can be
                // compared with the reloaded ones.
                drawn = canvas.GetGeoItemsInfo();
            }

            // As 173's process starter opens a chosen process.
            using (var form = new Form1())
            {
                form.strAccessConn = SqlServerStandIn.ConnectionString;
                form.Clear();
                form.OleConnectionString = SqlServerStandIn.OleConnectionString;
                form.FixedModelTypeID = 1;
                form.ParentModelID = 0;
                // FillData loads the saved model before the form is shown.
                form.FillData(modelID);
                form.Show();
                Application.DoEvents();

                Assert.Equal(name, Find<TextBox>(form, "txtName").Text);
                var canvas = Find<CanvasControl.Canvas>(form, "canvas1");
                CanvasItem[] loaded = canvas.GetGeoItemsInfo();
                Assert.Equal(3, loaded.Length);
                foreach (CanvasItem d in drawn)
                {
                    // Items are matched by Name, so each drawn item's name must be unique; Single
                    // throws otherwise.
                    CanvasItem l = loaded.Single(i => i.Name == d.Name);
                    // A link keeps its border colour only (it has no fill).
                    Assert.Equal(new object[] { d.EntityTypeID, d.RelationshipTypeID, d.ItemTypeID, d.Icolor.ToArgb(), d.EntityTypeID > 0 ? d.Fcolor.ToArgb() : 0 },
                                 new object[] { l.EntityTypeID, l.RelationshipTypeID, l.ItemTypeID, l.Icolor.ToArgb(), l.EntityTypeID > 0 ? l.Fcolor.ToArgb() : 0 });
                    for (int s = 1; s <= 4; s++) Assert.Equal(d.getGeoSpec(s), l.getGeoSpec(s));
                    Assert.Equal(d.GetProperties().Cast<EntityProperty>().Select(p => p.PropertyValue), l.GetProperties().Cast<EntityProperty>().Select(p => p.PropertyValue));
                }
                // The link is found by RelationshipTypeID 2. Its base key must resolve to the
                // initial state (type 3), and its related key to the very activity object in the
                // loaded list, so the link is rebuilt against the loaded items.
                CanvasItem activity = loaded.Single(i => i.EntityTypeID == 1), link = loaded.Single(i => i.RelationshipTypeID == 2);
                Assert.Equal(new[] { "بررسی درخواست", "2" }, activity.GetProperties().Cast<EntityProperty>().Select(p => p.PropertyValue));
                var model = canvas.getGeomModel();
                Assert.Equal(3, model.GetByKey(link.BaseEntityKey).EntityTypeID);
                Assert.Same(activity, model.GetByKey(link.RelatedEntityKey));
            }
        }

        [Fact]
        public void AnActivitysPropertiesPastTheTenthOutliveThePropertyDialog()
        {
            using (var form = ProcessBuilder())
            {
                var canvas = DrawProcess(form, "یازده خاصیت " + Guid.NewGuid().ToString("N").Substring(0, 8));
                // As an activity type defined with eleven properties gives them: its two and nine texts more.
                CanvasItem activity = canvas.GetGeoItemsInfo().Single(i => i.EntityTypeID == 1);
                // The activity starts with two properties, so adding sequences 3 to 11 gives
                // eleven. The edited list is handed back through SetProperties.
                var properties = activity.GetProperties();
                for (int s = 3; s <= 11; s++) properties.Add(new EntityProperty { Sequence = s, Name = "P" + s, Caption = "P" + s, Description = "", TypeID = 1, PropertyValue = "v" + s });
                activity.SetProperties(properties);

                Click(form, "btnSelect");
                Drag(canvas, 210, 30, 350, 120);
                Dialogs.Drive("dopProperty2", dialog => dialog.Find<System.Windows.Forms.Button>("btnOK").PerformClick(), () => Click(form, "btnProperty"));
                // And through the canvas menu's copy, on the activity under the pointer.
                Mouse(canvas, 0x200, 0, 300, 100);
                // mnuItemProperty is a private field, read by reflection so the item can be
                // clicked without opening the context menu.
                var menuItem = (ToolStripMenuItem)typeof(Form1).GetField("mnuItemProperty", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                Dialogs.Drive("dopProperty2", dialog => dialog.Find<System.Windows.Forms.Button>("btnOK").PerformClick(), () => menuItem.PerformClick());

                // Skip(9) takes the tenth and eleventh values. Both the dialog's OK and the menu's
                // OK must leave them in place.
                Assert.Equal(new[] { "v10", "v11" }, activity.GetProperties().Cast<EntityProperty>().Skip(9).Select(p => p.PropertyValue));
            }
        }

        [Fact]
        public void ALinkDrawnAwayFromTheStatesLeavesTheActivitiesProperties()
        {
            using (var form = ProcessBuilder())
            {
                var canvas = DrawProcess(form, "پیوند بی سر " + Guid.NewGuid().ToString("N").Substring(0, 8));
                Click(form, "btnActivity");
                Drag(canvas, 220, 180, 340, 250);
                // Neither end lies on an initial state or an activity: no link is added.
                Click(form, "btnInitProcess");
                // The span (400,150)-(500,160) lies outside every shape: the first activity ends
                // at x 340, and the second covers y 180 to 250.
                Drag(canvas, 400, 150, 500, 160);

                // That is the three items from DrawProcess plus the second activity.
                Assert.Equal(4, canvas.getGoeItemsCount());
                Assert.All(canvas.GetGeoItemsInfo().Where(i => i.EntityTypeID == 1), a => Assert.Equal(2, a.GetProperties().Count));
            }
        }

        [Fact]
        public void ASavedProcessHeadsTheRecentModels()
        {
            using (var form = ProcessBuilder())
            {
                string name = "فرآیند اخیر " + Guid.NewGuid().ToString("N").Substring(0, 8);
                DrawProcess(form, name);
                Click(form, "btnSave");

                ButtonItem first = Button(form, "btnRecentModel1");
                Assert.True(first.Visible && first.Enabled);
                Assert.Equal(name, first.Text);
                Assert.Equal(form.CurModelID, (int)first.Tag);
            }
        }

        [Fact]
        public void ActivitiesDrawnAfterAnUndoGetNewKeysAndTheirProperties()
        {
            using (var form = ProcessBuilder())
            {
                var canvas = DrawProcess(form, "برگشت " + Guid.NewGuid().ToString("N").Substring(0, 8));
                Click(form, "btnActivity");
                Drag(canvas, 220, 180, 340, 250);
                // The first activity goes with its link, so the keys left have a gap below the second activity's.
                Click(form, "btnSelect");
                Drag(canvas, 210, 30, 350, 120);
                // Deletes the first activity together with its link, leaving the initial state and
                // the second activity.
                Click(form, "btnDeleteSelection");
                Click(form, "btnActivity");
                Drag(canvas, 400, 40, 500, 100);
                // Undo takes away the activity just drawn, so two items remain.
                Click(form, "btnUndo");
                Assert.Equal(2, canvas.getGoeItemsCount());

                Click(form, "btnActivity");
                Drag(canvas, 400, 40, 500, 100);
                Click(form, "btnActivity");
                Drag(canvas, 400, 180, 500, 250);

                CanvasItem[] items = canvas.GetGeoItemsInfo();
                // The two items that survived the delete plus the two activities drawn afterwards.
                Assert.Equal(4, items.Length);
                Assert.All(items.Where(i => i.EntityTypeID == 1), a => Assert.Equal(2, a.GetProperties().Count));
            }
        }

        [Fact]
        public void SavingIsRefusedWhenAProcessHasTwoInitialStates()
        {
            using (var form = ProcessBuilder())
            {
                string name = "دو حالت آغازین " + Guid.NewGuid().ToString("N").Substring(0, 8);
                var canvas = DrawProcess(form, name);
                Click(form, "btnInitialState");
                // A second initial state is drawn below the first, which makes the save below
                // fail.
                Drag(canvas, 40, 200, 120, 260);

                string errors = null;
                Dialogs.Drive("txtErrorList", dialog =>
                {
                    errors = dialog.Find<TextBox>("txtErrorList").Text;
                    dialog.AcceptButton.PerformClick();
                }, () => Click(form, "btnSave"));

                // The error text is read from the dialog before it is accepted. Because nothing is
                // written, CurModelID stays -1 and IsSaved stays false.
                Assert.Contains("حالت آغازین", errors);
                Assert.Contains("(1)", errors);
                Assert.Equal(-1, form.CurModelID);
                Assert.False(form.IsSaved);
            }
        }

        [Fact]
        public void ASelectionIsResizedByItsHandleWhenZoomedIn()
        {
            using (var form = ProcessBuilder())
            {
                var canvas = Find<CanvasControl.Canvas>(form, "canvas1");
                // Zooming in happens before drawing, so every later drag is in screen pixels at
                // the zoomed scale.
                Click(form, "btnZoomIn");
                Click(form, "btnActivity");
                Drag(canvas, 100, 100, 220, 170);
                // GetItem(0) is the only item, because the canvas starts empty in this test.
                CanvasItem activity = canvas.GetItem(0);
                float width = activity.boundingBox().Width;

                Click(form, "btnSelect");
                // The band encloses the activity; its bottom-right corner at (240,185) is where
                // the resize drag starts.
                Drag(canvas, 90, 90, 240, 185);
                // The band's bottom-right handle, 20 pixels out: 10 units at twice the size.
                Drag(canvas, 240, 185, 260, 205);

                Assert.Equal(width + 10, activity.boundingBox().Width);
            }
        }

        [Fact]
        public void SaveAsUnderTheOpenProcessNameIsRefusedAsADuplicate()
        {
            using (var form = ProcessBuilder())
            {
                string name = "ذخیره با نام " + Guid.NewGuid().ToString("N").Substring(0, 8);
                DrawProcess(form, name);
                Click(form, "btnSave");
                // The key is kept so the test can show that the refused Save As leaves the form on
                // this model.
                int modelID = form.CurModelID;

                string title = null;
                // The name dialog is given the name already saved and accepted; the message box's
                // caption is then captured and the box closed with OK.
                PrileNixForms.Ui.Run(() => Click(form, "btnSaveAs"),
                    ("frmModelName", f => { f.Find<TextBox>("txtName").Text = name; f.AcceptButton.PerformClick(); }),
                    ("frmMessageBox", m => { title = m.Text; m.DialogResult = DialogResult.OK; }));

                Assert.Equal("نام تکراری", title);
                Assert.False(form.IsSaved);
                Assert.Equal(modelID, form.CurModelID);
                using (var cn = new System.Data.SqlClient.SqlConnection(SqlServerStandIn.ConnectionString))
                {
                    var cmd = new System.Data.SqlClient.SqlCommand("Select count(*) from tblAtashModel Where Name = @Name", cn);
                    cmd.Parameters.AddWithValue("@Name", name);
                    cn.Open();
                    // Exactly one row carries the name, so the refusal wrote nothing.
                    Assert.Equal(1, Convert.ToInt32(cmd.ExecuteScalar()));
                }
            }
        }

        [Fact]
        public void AnEmptyDiagramIsExportedAsWellFormedXml()
        {
            // Model type 2 with nothing drawn, so the export has no items to write.
            using (var form = ProcessBuilder(2))
            {
                Find<TextBox>(form, "txtName").Text = "نمودار خالی " + Guid.NewGuid().ToString("N").Substring(0, 8);
                Click(form, "btnSave");
                Assert.True(form.IsSaved);

                // As the XML export (mnuToXML_Click) writes the chosen file.
                string file = System.IO.Path.GetTempFileName();
                try
                {
                    form.CreateModelInfo(form.CurModelID, file);
                    var xml = new System.Xml.XmlDocument();
                    xml.Load(file);
                    // The export's root is ModelDefinition, and the id attribute of its add
                    // element is the saved model's key.
                    Assert.Equal(form.CurModelID.ToString(), xml.SelectSingleNode("/ModelDefinition/add").Attributes["id"].Value);
                }
                finally { System.IO.File.Delete(file); }
            }
        }
    }
}
