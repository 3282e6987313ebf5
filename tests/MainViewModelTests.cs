/*
 * Checks MainViewModel the way the window uses it: a new model lists ten sections, "test0" to
 * "test9", all unticked with none selected, and setting a section's IsChecked or the model's
 * SelectedSection reads back and raises PropertyChanged with that property's name.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace simpleChkList
{
    /// <summary>
    /// The view model's jobs, used as the main window binds it.
    /// </summary>
    public class MainViewModelTests
    {
        [Fact]
        public void ListsTenUntickedSectionsWithNothingSelected()
        {
            var model = new MainViewModel();

            // Range(0, 10) yields 0 to 9, and Assert.Equal compares the two sequences item by
            // item, so the sections must also come in that order.
            Assert.Equal(Enumerable.Range(0, 10).Select(i => "test" + i), model.Sections.Select(s => s.Item));
            Assert.All(model.Sections, s => Assert.False(s.IsChecked));
            Assert.Null(model.SelectedSection);
        }

        [Fact]
        public void TickingASectionReadsBackAndNotifies()
        {
            var section = new MainViewModel().Sections[3];
            // Set while nothing listens: must not throw.
            section.IsChecked = true;
            var raised = new List<string>();
            // Subscribed only after the first set, so that set is not counted; the two sets below
            // each change the value, so each must raise exactly once.
            section.PropertyChanged += (s, e) => raised.Add(e.PropertyName);

            section.IsChecked = false;
            Assert.False(section.IsChecked);
            section.IsChecked = true;
            Assert.True(section.IsChecked);

            Assert.Equal(new[] { "IsChecked", "IsChecked" }, raised);
        }

        [Fact]
        public void SelectingASectionReadsBackAndNotifies()
        {
            var model = new MainViewModel();
            var raised = new List<string>();
            model.PropertyChanged += (s, e) => raised.Add(e.PropertyName);

            model.SelectedSection = model.Sections[5];
            Assert.Same(model.Sections[5], model.SelectedSection);
            model.SelectedSection = null;
            Assert.Null(model.SelectedSection);

            Assert.Equal(new[] { "SelectedSection", "SelectedSection" }, raised);
        }
    }
}
