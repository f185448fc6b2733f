// Part of the modelling tool's GUI foundation that the ECU configuration component (part 005) calls: wizards.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using torneTec.SystemDesk.GuiFoundation.Helper.PropertyChanged;

namespace torneTec.SystemDesk.GuiFoundation.Controls.Dialogs.WizardControl.ViewModels
{
    /// <summary>The kind of information a wizard page shows.</summary>
    public enum InfoType
    {
        Information,
        Warning,
        Error,
    }

    /// <summary>A page of a wizard.</summary>
    public interface IWizardPageViewModel : IDisposable
    {
        string Title { get; }

        string Description { get; }

        bool CanNext { get; }

        bool CanFinish { get; }

        DialogWizardViewModel WizardViewModel { get; set; }

        bool OnNext();

        bool OnPrevious();

        void OnFinish();

        void OnDataChange(string key, object oldValue, object newValue);
    }

    /// <summary>
    /// A page of a wizard with its view. The wizard asks CanNext/CanFinish for its buttons, calls OnNext and
    /// OnPrevious when the user leaves the page (false keeps the page), OnFinish on each page when the user
    /// finishes, and OnDataChange when a page changes the wizard's shared data.
    /// </summary>
    public abstract class WizardPageViewModel<TView> : NotifyPropertyChanged, IWizardPageViewModel
        where TView : FrameworkElement, new()
    {
        private TView view;

        public abstract string Title { get; }

        public abstract string Description { get; }

        public virtual int MainModuleNumber => 0;

        public virtual int SubModuleNumber => 0;

        public virtual int ContextId => 0;

        public virtual bool CanNext => true;

        public virtual bool CanFinish => false;

        /// <summary>Whether the page sets the pages that follow it (when it is left).</summary>
        public bool ProvidesNextPages { get; set; }

        /// <summary>The wizard the page is in.</summary>
        public DialogWizardViewModel WizardViewModel { get; set; }

        /// <summary>The page's view, created on first use with the page as its data context.</summary>
        public TView View
        {
            get
            {
                if (view == null)
                {
                    view = new TView { DataContext = this };
                }
                return view;
            }
        }

        public virtual bool OnNext()
        {
            return true;
        }

        public virtual bool OnPrevious()
        {
            return true;
        }

        public virtual void OnFinish()
        {
        }

        public virtual void OnDataChange(string key, object oldValue, object newValue)
        {
        }

        public virtual void Dispose()
        {
        }
    }

    /// <summary>
    /// A wizard shown as a dialog: its pages in order (a page may replace the pages after it), the current page,
    /// data the pages share, and the dialog's size, title and icon.
    /// </summary>
    public class DialogWizardViewModel : NotifyPropertyChanged
    {
        private readonly Dictionary<string, object> data = new Dictionary<string, object>();
        private int currentIndex;

        public double DialogHeight { get; set; }

        public double DialogMinHeight { get; set; }

        public double DialogWidth { get; set; }

        public double DialogMinWidth { get; set; }

        public string DialogTitle { get; set; }

        public ImageSource Icon { get; set; }

        public ObservableCollection<IWizardPageViewModel> Pages { get; } = new ObservableCollection<IWizardPageViewModel>();

        public IWizardPageViewModel CurrentPage => currentIndex < Pages.Count ? Pages[currentIndex] : null;

        public void AddPages(params IWizardPageViewModel[] pages)
        {
            foreach (IWizardPageViewModel page in pages)
            {
                page.WizardViewModel = this;
                Pages.Add(page);
            }
        }

        /// <summary>Replaces the pages after the current one.</summary>
        public void SetNextPages(params IWizardPageViewModel[] pages)
        {
            while (Pages.Count > currentIndex + 1)
            {
                IWizardPageViewModel removed = Pages[Pages.Count - 1];
                Pages.RemoveAt(Pages.Count - 1);
                removed.Dispose();
            }
            AddPages(pages);
        }

        /// <summary>Sets shared data and tells every page of the change.</summary>
        public void SetData(string key, object value)
        {
            data.TryGetValue(key, out object oldValue);
            data[key] = value;
            foreach (IWizardPageViewModel page in Pages.ToList())
            {
                page.OnDataChange(key, oldValue, value);
            }
        }

        public object GetData(string key)
        {
            return data.TryGetValue(key, out object value) ? value : null;
        }

        /// <summary>Goes to the next page when the current page lets the user leave it.</summary>
        public bool Next()
        {
            if (CurrentPage == null || !CurrentPage.CanNext || currentIndex + 1 >= Pages.Count || !CurrentPage.OnNext())
            {
                return false;
            }
            currentIndex++;
            OnPropertyChanged(nameof(CurrentPage));
            return true;
        }

        /// <summary>Goes back to the page before.</summary>
        public bool Previous()
        {
            if (currentIndex == 0 || !CurrentPage.OnPrevious())
            {
                return false;
            }
            currentIndex--;
            OnPropertyChanged(nameof(CurrentPage));
            return true;
        }

        /// <summary>Whether the wizard can be finished on the current page.</summary>
        public bool CanFinish => CurrentPage != null && (CurrentPage.CanFinish || (currentIndex == Pages.Count - 1 && CurrentPage.CanNext));

        /// <summary>Finishes the wizard: every page's OnFinish, in order.</summary>
        public void Finish()
        {
            foreach (IWizardPageViewModel page in Pages.ToList())
            {
                page.OnFinish();
            }
        }

        /// <summary>
        /// Shows the wizard as a modal dialog; true when the user finished it. Without a window system (no WPF
        /// application) the wizard runs its pages through to the end as far as they let it.
        /// </summary>
        public bool? ShowDialog()
        {
            if (Application.Current != null)
            {
                var window = new Window { Title = DialogTitle, Width = DialogWidth, Height = DialogHeight, MinWidth = DialogMinWidth, MinHeight = DialogMinHeight, Icon = Icon, DataContext = this };
                bool? result = window.ShowDialog();
                if (result == true)
                {
                    Finish();
                }
                return result;
            }
            while (Next())
            {
            }
            if (!CanFinish)
            {
                return false;
            }
            Finish();
            return true;
        }
    }
}
