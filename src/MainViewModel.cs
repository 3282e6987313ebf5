/*
 * Builds ten checkable string entries plus the current selection for binding; only SelectedSection
 * raises change notification, through the base helper.
 */
using System;
using System.Collections.ObjectModel;

namespace simpleChkList
{
    public class MainViewModel : ObservableObject
    {
        private CheckedListItem<String> _selectedSection;
        public ObservableCollection<CheckedListItem<string>> Sections { get; set; }
        public CheckedListItem<string> SelectedSection
        {
            get { return _selectedSection; }
            set { _selectedSection = value; RaisePropertyChangedEvent("SelectedSection"); }
        }
        public MainViewModel()
        {
            Sections = new ObservableCollection<CheckedListItem<string>>();
            // Fills entries "test0" through "test9", each unchecked.
            for (var i = 0; i < 10; i++)
            {
                CheckedListItem<string> temp = new CheckedListItem<string>();
                temp.Item = "test" + i;

                Sections.Add(temp);
            }
        }
    }
}
