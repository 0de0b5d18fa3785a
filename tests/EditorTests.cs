/*
 * Tests the level editor by building Form1 and reaching its private lists, flags, buttons and
 * handlers through reflection, so each test acts as a user would and then reads the level state
 * directly. Field, Call, Click and Press are thin reflection wrappers, Describe turns items into
 * comparable strings, and Answer closes any modal dialog an action opens. The tests check bank and
 * island editing, item placement, keys, New and grid, a save and load round trip, reading old and
 * damaged files, and random generation.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RiverRaidDesigner;
using Xunit;

// Forms made on several threads at once crash Mono.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The tests drive the real Form1 through its toolbar buttons and its private handlers, as its
// events would. The working folder is the output folder, which holds the RiverRaid images.
public class EditorTests
{
    /// <summary>
    /// Form1's fields and handlers are private, so every lookup needs these flags; a renamed member
    /// makes GetField or GetMethod return null and the test fails.
    /// </summary>
    const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

    static T Field<T>(Form1 form, string name)
    {
        return (T)typeof(Form1).GetField(name, Private).GetValue(form);
    }

    static void Call(Form1 form, string name, params object[] args)
    {
        typeof(Form1).GetMethod(name, Private).Invoke(form, args);
    }

    static void Click(Form1 form, MouseButtons button, int x, int y)
    {
        // Clicks go straight to the picture box handler, so x and y are picture box coordinates
        // and no real mouse event is needed.
        Call(form, "pictureBox1_MouseClick", form, new MouseEventArgs(button, 1, x, y, 0));
    }

    static void Press(Form1 form, string button)
    {
        Field<ToolStripButton>(form, button).PerformClick();
    }

    static string[] Describe(IEnumerable<ItemWithPositionAndDirection> items)
    {
        // Items hold no value equality, so they are compared as strings such as "Heli
        // {X=540,Y=200} True".
        return items.Select(i => i.itemType + " " + i.position + " " + i.flipDirection).ToArray();
    }

    // Runs action and presses the accept button (Save, Open, OK) of each dialog that it opens, as
    // a user would. Returns how many dialogs were answered.
    static int Answer(Action action)
    {
        var answered = new HashSet<Form>();
        // A Windows Forms timer ticks only on the UI thread's message loop, which the modal dialog
        // runs while action is blocked inside ShowDialog.
        var timer = new Timer { Interval = 200 };
        timer.Tick += (s, e) =>
        {
            // Only one dialog is answered per tick; the return avoids clicking a second dialog
            // that the first one's close might open in the same pass.
            foreach (Form f in Application.OpenForms)
                if (f.Modal && f.Visible && f.AcceptButton != null)
                {
                    // A HashSet counts each dialog once, even if it survives a tick and is clicked
                    // again.
                    answered.Add(f);
                    f.AcceptButton.PerformClick();
                    return;
                }
        };
        timer.Start();
        try
        {
            action();
        }
        finally
        {
            // Disposing stops the timer, so it cannot answer a dialog in a later test; an action
            // that opens no dialog returns 0.
            timer.Dispose();
        }
        return answered.Count;
    }

    [Fact]
    public void StartOpensTheEditorWithARiverAsWideAsTheBridge()
    {
        using (var form = new Form1())
        {
            form.Show();
            Application.DoEvents();

            Assert.True(form.Visible);
            Assert.Equal(new[] { new Point(80, 0) }, Field<List<Point>>(form, "outerWalls"));
            Assert.Empty(Field<List<Point>>(form, "innerWalls"));
        }
    }

    [Fact]
    public void LeftClickAddsABankOrIslandPointAndRightClickRemovesTheLast()
    {
        using (var form = new Form1())
        {
            var outer = Field<List<Point>>(form, "outerWalls");
            var inner = Field<List<Point>>(form, "innerWalls");
            int yOffset = Field<int>(form, "yOffset");
            // Bank and island points keep their distance from the center, not their screen X, so a
            // click at X 100 is stored as the absolute gap to form.Width / 2.
            int fromCenter = Math.Abs(form.Width / 2 - 100);

            Click(form, MouseButtons.Left, 100, 300);
            Press(form, "toolStripButton9"); // INTERIOR
            Click(form, MouseButtons.Left, 100, 200);
            // Y is stored in level coordinates, the click Y minus the current scroll offset.
            Assert.Equal(new[] { new Point(80, 0), new Point(fromCenter, 300 - yOffset) }, outer);
            Assert.Equal(new[] { new Point(fromCenter, 200 - yOffset) }, inner);

            // The right click's position does not matter for walls: in interior mode it drops the
            // last island point, in exterior mode the last bank point.
            Click(form, MouseButtons.Right, 0, 0);
            Assert.Empty(inner);
            Assert.Equal(2, outer.Count);

            Press(form, "toolStripButton10"); // EXTERIOR
            Click(form, MouseButtons.Right, 0, 0);
            // The starting bank point at (80, 0) is still there after the removal.
            Assert.Equal(new[] { new Point(80, 0) }, outer);
        }
    }

    [Fact]
    public void KeysOnTheToolStripPanelThatTakesTheFocusUnderMonoScrollAndPickItems()
    {
        using (var form = new Form1())
        {
            ToolStripPanel panel = Field<ToolStripContainer>(form, "toolStripContainer1").TopToolStripPanel;
            MethodInfo onKeyDown = typeof(Control).GetMethod("OnKeyDown", Private);
            int yOffset = Field<int>(form, "yOffset");

            // The keys are sent to the tool strip panel itself, which is where focus lands under
            // Mono, to prove the form still handles them there.
            onKeyDown.Invoke(panel, new object[] { new KeyEventArgs(Keys.W) });
            onKeyDown.Invoke(panel, new object[] { new KeyEventArgs(Keys.F2) });

            // One W press scrolls the view up by 8 pixels, and F2 selects the Ship.
            Assert.Equal(yOffset - 8, Field<int>(form, "yOffset"));
            Assert.True(Field<ToolStripButton>(form, "btnShip").Checked);
        }
    }

    [Fact]
    public void PickedItemIsPlacedWithSignedOffsetAndFlipAndRightClickRemovesIt()
    {
        using (var form = new Form1())
        {
            var items = Field<List<ItemWithPositionAndDirection>>(form, "items");
            int yOffset = Field<int>(form, "yOffset");

            Press(form, "btnHeli");
            Press(form, "btnFlip");
            Click(form, MouseButtons.Left, 100, 300);
            Press(form, "btnFlip");
            // Unlike bank points, items keep a signed offset: a click at X 1000 right of center
            // gives a negative X, and each item keeps the flip state at the time it was placed.
            Click(form, MouseButtons.Left, 1000, 300);
            Assert.True(Field<ToolStripButton>(form, "btnHeli").Checked);
            Assert.Equal(new[]
            {
                "Heli " + new Point(form.Width / 2 - 100, 300 - yOffset) + " True",
                "Heli " + new Point(form.Width / 2 - 1000, 300 - yOffset) + " False",
            }, Describe(items));

            // A right click a few pixels off the second Heli removes only that item, so removal
            // picks the item near the click, not the last one.
            Click(form, MouseButtons.Right, 1005, 305);
            Assert.Equal(new[] { "Heli " + new Point(form.Width / 2 - 100, 300 - yOffset) + " True" }, Describe(items));
        }
    }

    [Fact]
    public void NewEmptiesTheLevelAndShowGridToggles()
    {
        using (var form = new Form1())
        {
            Click(form, MouseButtons.Left, 100, 300);
            Press(form, "btnFuel");
            Click(form, MouseButtons.Left, 100, 300);

            // New resets the level to the same single starting bank point that a fresh form has.
            Press(form, "toolStripButton12"); // New
            Assert.Equal(new[] { new Point(80, 0) }, Field<List<Point>>(form, "outerWalls"));
            Assert.Empty(Field<List<ItemWithPositionAndDirection>>(form, "items"));

            Press(form, "btnGrid");
            Assert.True(Field<bool>(form, "showGrid"));
            Assert.True(Field<ToolStripButton>(form, "btnGrid").Checked);
            Press(form, "btnGrid");
            Assert.False(Field<bool>(form, "showGrid"));
        }
    }

    [Fact]
    public void SaveThenLoadGivesBackTheSameLevel()
    {
        // A folder of its own: Mono's file dialog hangs when it is closed while it still draws
        // thumbnails of the images in its folder.
        string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        string path = Path.Combine(folder, "level.rrx");
        using (var form = new Form1())
        using (var loaded = new Form1())
        {
            // The level mixes bank points, island points and two items with different flips, so
            // the round trip covers every section of the file.
            Click(form, MouseButtons.Left, 100, 300);
            Press(form, "toolStripButton9"); // INTERIOR
            Click(form, MouseButtons.Left, 400, 200);
            Click(form, MouseButtons.Left, 0, 100);
            Press(form, "btnFuel");
            Press(form, "btnFlip");
            Click(form, MouseButtons.Left, 200, 250);
            Press(form, "btnJet");
            Press(form, "btnFlip");
            Click(form, MouseButtons.Left, 1000, 150);

            // Presetting FileName lets Answer press Save or Open without typing a path.
            Field<SaveFileDialog>(form, "saveFileDialog1").FileName = path;
            Answer(() => Press(form, "toolStripButton1")); // Save
            Field<OpenFileDialog>(loaded, "openFileDialog1").FileName = path;
            Answer(() => Press(loaded, "toolStripButton2")); // Load

            Assert.Equal(Field<List<Point>>(form, "outerWalls"), Field<List<Point>>(loaded, "outerWalls"));
            Assert.Equal(Field<List<Point>>(form, "innerWalls"), Field<List<Point>>(loaded, "innerWalls"));
            Assert.Equal(Describe(Field<List<ItemWithPositionAndDirection>>(form, "items")),
                Describe(Field<List<ItemWithPositionAndDirection>>(loaded, "items")));
            // The count guards against both lists being empty, which would also make the
            // comparisons above equal.
            Assert.Equal(2, Field<List<ItemWithPositionAndDirection>>(loaded, "items").Count);
        }
        Directory.Delete(folder, true);
    }

    [Fact]
    public void VersionOneFileIsConvertedAndDamagedFilesAreRefused()
    {
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".rrx");
        using (var form = new Form1())
        {
            // A file without the "~2" first line is read as version one; its X values are
            // converted while Y values are kept.
            File.WriteAllLines(path, new[] { "~inner", "50,-100", "0,-200", "~outer", "-500,0", "400,-300",
                "~entities", "600,-50", "True", ((char)Items.Ship).ToString() });
            Call(form, "LoadMap", path);
            Assert.Equal(new[] { new Point(50, -100), new Point(0, -200) }, Field<List<Point>>(form, "innerWalls"));
            // Each expected X is 640 minus the magnitude of the old X: -500 gives 140, 400 gives
            // 240, and the Ship's 600 gives 40.
            Assert.Equal(new[] { new Point(140, 0), new Point(240, -300) }, Field<List<Point>>(form, "outerWalls"));
            Assert.Equal(new[] { "Ship " + new Point(40, -50) + " True" }, Describe(Field<List<ItemWithPositionAndDirection>>(form, "items")));

            // No "~inner", empty, ending before "~outer", a direction that is not a bool, an empty type.
            foreach (string[] damaged in new[]
            {
                new[] { "~2", "~outer", "300,-100", "~entities" },
                new string[0],
                new[] { "~2", "~inner", "50,-100" },
                new[] { "~2", "~inner", "~outer", "300,-100", "~entities", "10,-10", "yes", "A" },
                new[] { "~2", "~inner", "~outer", "300,-100", "~entities", "10,-10", "True", "" },
            })
            {
                File.WriteAllLines(path, damaged);
                // Each damaged file must raise exactly one message box and leave the level as a
                // fresh one, not half loaded.
                Assert.Equal(1, Answer(() => Call(form, "LoadMap", path))); // "File is damaged"
                Assert.Equal(new[] { new Point(80, 0) }, Field<List<Point>>(form, "outerWalls"));
                Assert.Empty(Field<List<Point>>(form, "innerWalls"));
                Assert.Empty(Field<List<ItemWithPositionAndDirection>>(form, "items"));
            }
        }
        File.Delete(path);
    }

    // The bank's distance from the center at level Y: each outer point holds from its own Y up to
    // the next point's Y.
    static int BankAt(List<Point> outer, int y)
    {
        // Level Y falls as the river goes up, so the last point with Y at or above y is the one
        // whose span covers y; for (80,0) and (200,-150), y -100 gives 80.
        return outer.Last(p => p.Y >= y).X;
    }

    [Fact]
    public void GenerateRandomLoadsANewLevelWithBanksIslandsAndEveryItem()
    {
        using (var form = new Form1())
        {
            // Generate Random writes test.rrx in the working directory and loads it into the form.
            Press(form, "toolStripButton3"); // Generate Random
            string first = File.ReadAllText("test.rrx");
            var outer = Field<List<Point>>(form, "outerWalls");
            var inner = Field<List<Point>>(form, "innerWalls");
            var items = Field<List<ItemWithPositionAndDirection>>(form, "items");

            Assert.Equal(new Point(80, 0), outer[0]);
            Assert.True(outer.Count > 3);
            Assert.All(outer, p => Assert.InRange(p.X, 80, 640));
            // Comparing the negated Y values with their sorted order checks that outer points
            // never move back down the level.
            Assert.Equal(outer.Select(p => -p.Y).OrderBy(y => y), outer.Select(p => -p.Y));
            Assert.NotEmpty(inner);
            Assert.Equal(0, inner.Last().X);
            // A point with X 0 ends an island, so only points that open or continue one are
            // checked against the bank.
            for (int i = 1; i < inner.Count; i++)
                if (inner[i - 1].X != 0)
                {
                    // An island must stay narrower than the bank both where its point starts and
                    // where the next point begins.
                    Assert.True(inner[i - 1].X < BankAt(outer, inner[i - 1].Y));
                    Assert.True(inner[i - 1].X < BankAt(outer, inner[i].Y));
                }
            // The set of types found among the items must equal the whole Items enumeration, so
            // every type appears at least once.
            Assert.Equal(Enum.GetValues(typeof(Items)).Cast<Items>().OrderBy(t => t), items.Select(i => i.itemType).Distinct().OrderBy(t => t));
            // Every item must lie inside the bank at its own Y, on either side of the center.
            Assert.All(items, i => Assert.True(Math.Abs(i.position.X) <= BankAt(outer, i.position.Y)));

            Press(form, "toolStripButton3");
            // A second press must produce a different file, since both levels come from one shared
            // random generator.
            Assert.NotEqual(first, File.ReadAllText("test.rrx"));
        }
    }
}
