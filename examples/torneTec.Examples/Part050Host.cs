using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.DialogFoundation.DialogBase;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation;

namespace torneTec.Examples
{
    /// <summary>
    /// The modelling tool's dialog manager for part 050: picks the dialog class whose [EntityType] names the
    /// entity's type (or the nearest base type), hands it the managers and the entity as DataObject and shows it
    /// modal. The "user" is a callback run once the dialog is shown (it edits the controls and presses a button).
    /// </summary>
    public sealed class Part050DialogManager : IDialogManager, IValidationManager
    {
        private static readonly Assembly DialogAssembly = typeof(UnitDialog).Assembly;

        /// <summary>What the user does in the next dialog shown (null: press Cancel).</summary>
        public Action<Form> User { get; set; }

        /// <summary>The dialog last shown.</summary>
        public Form LastDialog { get; private set; }

        /// <summary>An exception the user callback met, or null.</summary>
        public Exception UserError { get; private set; }

        /// <summary>Whether the dialog stayed open after the user's last button (it was then cancelled).</summary>
        public bool LeftOpen { get; private set; }

        public static Type DialogTypeFor(Type entityType)
        {
            for (Type t = entityType; t != null; t = t.BaseType)
            {
                Type dialog = DialogAssembly.GetTypes().FirstOrDefault(d => typeof(Form).IsAssignableFrom(d)
                    && d.GetCustomAttributes(typeof(EntityTypeAttribute), false).Cast<EntityTypeAttribute>().Any(a => a.EntityType == t));
                if (dialog != null)
                {
                    return dialog;
                }
            }

            return null;
        }

        public bool ExistsDialog(object entity)
        {
            object first = entity is IList list && list.Count > 0 ? list[0] : entity;
            return first != null && DialogTypeFor(first.GetType()) != null;
        }

        public DialogResult ShowDialog(object entity)
        {
            return ShowDialog(entity, null);
        }

        public DialogResult ShowDialog(object entity, IWin32Window owner)
        {
            IList list = entity as IList;
            Type dialogType = DialogTypeFor((list != null ? list[0] : entity).GetType());
            if (dialogType == null)
            {
                return DialogResult.None;
            }

            return Show((GenericDialog)Activator.CreateInstance(dialogType), entity, owner);
        }

        /// <summary>Shows a dialog the caller created (as the dialogs do with their pickers), with its entity.</summary>
        public DialogResult Show(GenericDialog dialog, object entity, IWin32Window owner = null)
        {
            if (dialog is IPropertiesDialog properties)
            {
                properties.DialogManager = this;
                properties.ValidationManager = this;
            }

            if (entity is IList list)
            {
                dialog.DataObjects = list;
            }
            else if (entity != null)
            {
                dialog.DataObject = entity;
            }

            LastDialog = dialog;
            UserError = null;
            LeftOpen = false;
            Action<Form> user = User;
            User = null;
            dialog.Shown += (s, e) =>
            {
                // The dialog is drawn, as the user sees it, before the user acts on it.
                Application.DoEvents();
                try
                {
                    if (user != null)
                    {
                        user(dialog);
                    }
                    else
                    {
                        dialog.ButtonCancel.PerformClick();
                    }

                    if (dialog.Visible && dialog.DialogResult == DialogResult.None)
                    {
                        LeftOpen = true;
                        dialog.ButtonCancel.PerformClick();
                    }
                }
                catch (Exception ex)
                {
                    UserError = ex;
                    dialog.DialogResult = DialogResult.Abort;
                }
            };
            return dialog.ShowDialog(owner);
        }

        /// <summary>The control of the given name anywhere in the dialog.</summary>
        public static T Find<T>(Control dialog, string name) where T : Control
        {
            return dialog.Controls.Find(name, true).OfType<T>().First();
        }

        /// <summary>Types a text into the named box (as the user would) and lets the bindings run.</summary>
        public static void Type(Control dialog, string name, string text)
        {
            Find<Control>(dialog, name).Text = text;
            Application.DoEvents();
        }

        /// <summary>
        /// Writes the box's bindings to the wrapper as leaving the box does under .NET (Mono's bindings skip
        /// validation, and its ComboBox raises no SelectedItemChanged).
        /// </summary>
        public static void WriteBindings(Control box)
        {
            foreach (Binding binding in box.DataBindings)
            {
                binding.WriteValue();
            }
        }
    }

    /// <summary>
    /// The host's pool as the dialogs meet it (BaseElement.Pool): the entities of the example live in memory. Each
    /// open dialog is a session of working copies (the entity's ShallowCopy, as the dialogs make their own editable
    /// copies): Apply and OK write them back into the originals with DeepUpdate and count as a flush, Cancel drops
    /// them. An entity whose class has no shallow copy of its own is edited in place. Lookups go through the elements the model
    /// registered with AddObjectToActualContext.
    /// </summary>
    public sealed class Part050Pool : IPoolEntities
    {
        private readonly List<object> elements = new List<object>();

        /// <summary>The open dialog sessions, innermost on top: pairs of original and working copy.</summary>
        private readonly Stack<List<KeyValuePair<IBaseElement, IBaseElement>>> sessions = new Stack<List<KeyValuePair<IBaseElement, IBaseElement>>>();

        /// <summary>Flushes so far (Apply, OK, direct flushes).</summary>
        public int Flushes { get; private set; }

        /// <summary>Dialogs opened, applied and cancelled so far, in order ("open", "apply", "ok", "cancel").</summary>
        public List<string> DialogLog { get; } = new List<string>();

        /// <summary>Sets this pool as the entity model's pool.</summary>
        public static Part050Pool Install()
        {
            Part050Pool pool = new Part050Pool();
            BaseElement.Pool = pool;
            return pool;
        }

        public IBaseElement OpenDialog(IBaseElement entity, IList<IBaseElement> prefetchElements = null)
        {
            DialogLog.Add("open");
            sessions.Push(new List<KeyValuePair<IBaseElement, IBaseElement>>());
            return entity == null ? null : CopyToSession(entity);
        }

        public void CancelDialog()
        {
            if (sessions.Count > 0)
            {
                sessions.Pop();
            }

            DialogLog.Add("cancel");
        }

        public void OKDialog()
        {
            WriteBack();
            if (sessions.Count > 0)
            {
                sessions.Pop();
            }

            DialogLog.Add("ok");
        }

        public void ApplyDialog()
        {
            WriteBack();
            DialogLog.Add("apply");
        }

        public IBaseElement GetOriginalForPrefetch(IBaseElement entity)
        {
            foreach (var pair in sessions.SelectMany(s => s))
            {
                if (ReferenceEquals(pair.Value, entity))
                {
                    return pair.Key;
                }
            }

            return entity;
        }

        public IEnumerable<T> CopyElementsToDialog<T>(IEnumerable<T> entities) where T : class
        {
            if (sessions.Count == 0)
            {
                return entities;
            }

            return entities.Select(e => e is IBaseElement element ? (T)CopyToSession(element) : e).ToList();
        }

        public IEnumerable<T> MergeElementsFromDialogIntoList<T>(IEnumerable<T> elements) where T : class, IBaseElement
        {
            if (sessions.Count == 0)
            {
                return elements;
            }

            // As the dialog session of the pool does: the elements without a copy, then the session's copies of type T.
            var session = sessions.Peek();
            return elements.Where(e => !session.Any(p => ReferenceEquals(p.Key, e))).Union(session.Select(p => p.Value).OfType<T>()).ToList();
        }

        /// <summary>The working copy of the entity in the innermost session, made on first use.</summary>
        private IBaseElement CopyToSession(IBaseElement entity)
        {
            var session = sessions.Peek();
            foreach (var pair in session)
            {
                if (ReferenceEquals(pair.Key, entity) || ReferenceEquals(pair.Value, entity))
                {
                    return pair.Value;
                }
            }

            IBaseElement copy = entity;
            try
            {
                // A shallow copy inherited from a base class (of the base class) is no working copy of this one.
                if (entity is BaseElement element && element.ShallowCopy() is IBaseElement shallow && shallow.GetType() == entity.GetType())
                {
                    copy = shallow;
                }
            }
            catch (NotSupportedException)
            {
                // No shallow copy for this class: the dialog edits the entity itself.
            }

            session.Add(new KeyValuePair<IBaseElement, IBaseElement>(entity, copy));
            return copy;
        }

        /// <summary>Writes the working copies of the innermost session into their originals (a flush).</summary>
        private void WriteBack()
        {
            Flushes++;
            if (sessions.Count == 0)
            {
                return;
            }

            foreach (var pair in sessions.Peek().Where(p => !ReferenceEquals(p.Key, p.Value)))
            {
                if (pair.Key is EntityBase entity)
                {
                    entity.DeepUpdate((EntityBase)pair.Value);
                }
                else
                {
                    ((BaseElement)pair.Key).DeepUpdate((BaseElement)pair.Value);
                }
            }
        }

        public void AddObjectToActualContext(object rootObject)
        {
            elements.Add(rootObject);
        }

        public IEnumerable<object> GetORForTarget(Guid targetGuid, bool flush = true)
        {
            return Enumerable.Empty<object>();
        }

        public bool IsObjectTracked(IBaseElement entity)
        {
            return elements.Contains(entity);
        }

        public bool IsObjectTracked(Guid id, bool flush = true)
        {
            return elements.OfType<IBaseElement>().Any(e => e.Id == id);
        }

        public void MarkForDeletion(object deleteMe)
        {
            elements.Remove(deleteMe);
        }

        public void DeletionStarted(IBaseElement root)
        {
        }

        public void DeletionEnded(IBaseElement root)
        {
        }

        public bool CheckIsElementInDefaultScope(IBaseElement element)
        {
            return true;
        }

        public void Flush()
        {
            Flushes++;
        }

        public bool IsDialogOpen()
        {
            return sessions.Count > 0;
        }

        public void MakeFieldDirty(object element, string fieldName)
        {
        }

        public void LoadProjectProgressStep()
        {
        }

        public void SwitchLibraryLink(Guid elementId, bool? linkActive)
        {
        }

        public IEnumerable<IBaseElement> GetElementsOutOfSync(object system)
        {
            return Enumerable.Empty<IBaseElement>();
        }

        public void PrepareForConnectionAnalysis(Guid systemId, bool flush)
        {
        }

        public IDictionary<Guid, IList<string>> CheckElementForDuplicateChildName(bool flush = true)
        {
            return new Dictionary<Guid, IList<string>>();
        }

        public string GetArPathOfElement(Guid elementId, bool flush = true, char delimiter = '/')
        {
            return null;
        }

        public IEnumerable<IBaseElement> GetElementsByArPath(string path, bool flush = true, char delimiter = '/')
        {
            return Enumerable.Empty<IBaseElement>();
        }

        public IDictionary<string, IList<IOaQueryElementResolver>> GetPossibleTargetsToResolveOref(bool flush = true, bool onlyPackages = false, char delimiter = '/')
        {
            return new Dictionary<string, IList<IOaQueryElementResolver>>();
        }

        public object GetObject(Type type, Guid key, bool flush = true)
        {
            return elements.OfType<IBaseElement>().FirstOrDefault(e => e.Id == key && type.IsInstanceOfType(e));
        }

        public IBaseElement GetObject(Guid key, bool flush = true)
        {
            return (IBaseElement)GetObject(typeof(IBaseElement), key, flush);
        }

        public IQueryable<T> QueryElements<T>(bool flush = true) where T : class, IEntityId
        {
            return elements.OfType<T>().AsQueryable();
        }

        public T GetObject<T>(Guid key, bool flush = true) where T : class, IBaseElement
        {
            return (T)GetObject(typeof(T), key, flush);
        }

        public void GetSubTree(Guid rootId, int? level)
        {
        }

        public ICollection RunOQLQuery(PredefinedOQLQueries query, object[] parameters)
        {
            return new object[0];
        }
    }
}
