/*
 * Declares the browser's observable state for plugins: the current event and page, the selected
 * circle and the author, with property notifications through INotifyPropertyChanged. Paired before
 * and after events cover circle selection, event switching, and opening, closing, creating and
 * saving a checklist. NotifyCircleCheckChanged lets a plugin announce circle-check edits, which
 * CircleCheckChanged then carries.
 */
using GalneVik.CSData.CSCataromData;
using GalneVik.CSData.CSCheckData;
using System.ComponentModel;
using System;

namespace GalneVik.CSPlugin
{
    public interface ICSBrowserInfo : INotifyPropertyChanged
    {
        int CurrentEventID { get; }
        /// <summary>
        /// The selected circle can be set either by id here or by info object through
        /// SelectedCircle.
        /// </summary>
        int SelectedCircleID { get; set; }
        int CurrentPage { get; }
        ICSCataromCircleInfo SelectedCircle { get; set; }
        ICSCataromZenvadorInfo CurrentEvent { get; }
        bool UsePrintDataForDisplay { get; }
        ICSCheckPersonInfo Author { get; set; }

        string GetCataromFilesDirectory(int eventId);

        /// <summary>
        /// Each Changing and Changed pair shares one argument type, so a single handler signature
        /// fits both.
        /// </summary>
        event EventHandler<SelectedCircleChangeEventArgs> SelectedCircleChanging;
        event EventHandler<SelectedCircleChangeEventArgs> SelectedCircleChanged;
        event EventHandler<CurrentEventChangeEventArgs> CurrentEventChanging;
        event EventHandler<CurrentEventChangeEventArgs> CurrentEventChanged;
        event EventHandler<AuthorChangeEventArgs> AuthorChanged;

        event EventHandler<CircleCheckChangedEventArgs> CircleCheckChanged;
        event EventHandler<CircleChecksChangedInTransactionEventArgs> CircleCheckChangedInTranscation;

        /// <summary>
        /// One overload takes an explicit event id, the other only a circle id.
        /// </summary>
        void NotifyCircleCheckChanged(object modifier, int eventId, int circleId);
        void NotifyCircleCheckChanged(object modifier, int circleId);

        event EventHandler MainWindowClosing;
        event EventHandler MainWindowMinimized;
        event EventHandler MainWindowRestored;

        event EventHandler ChecklistOpening;
        event EventHandler ChecklistOpened;
        event EventHandler ChecklistClosing;
        event EventHandler ChecklistClosed;

        event EventHandler NewChecklistCreating;
        event EventHandler NewChecklistCreated;

        event EventHandler ChecklistSaving;
        event EventHandler ChecklistSaved;
    }
}
