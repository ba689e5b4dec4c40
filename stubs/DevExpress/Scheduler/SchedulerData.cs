// Stands in for the DevExpress WinForms library (XtraScheduler data model): appointments and
// resources held in a storage, given one by one or read from a data source through mappings.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;

namespace DevExpress.XtraScheduler
{
    /// <summary>
    /// Imitates the DevExpress XtraScheduler data model. Reading Items reloads bound rows whenever
    /// the mappings have changed since the last read. Adding or removing an appointment first
    /// raises the owning SchedulerDataStorage's cancelable AppointmentInserting or
    /// AppointmentDeleting event, and afterwards its AppointmentsInserted or AppointmentsDeleted
    /// event. Every change in either storage ends up as StorageChanged, which is held back while an
    /// update batch is open.
    /// </summary>
    public enum AppointmentType { Normal, Pattern, Occurrence, ChangedOccurrence, DeletedOccurrence }
    public enum FieldValueType { None, Object, Integer, Decimal, DateTime, String, Boolean }
    public enum AllowAppointmentConflicts { None, All, Custom }
    public enum ResourcesMode { None, Timeline, Normal }

    public class EmptyResourceId
    {
        public static readonly object Id = new EmptyResourceId();
        public override string ToString() { return ""; }
    }

    public class CustomFieldCollection
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public object this[string name]
        {
            get { object v; return values.TryGetValue(name, out v) ? v : null; }
            set { values[name] = value; }
        }
        public void BeginUpdate() { }
        public void EndUpdate() { }
        internal void CopyFrom(CustomFieldCollection o) { foreach (var kv in o.values) values[kv.Key] = kv.Value; }
    }

    public interface IPersistentObject
    {
        object Id { get; }
        CustomFieldCollection CustomFields { get; }
    }

    public abstract class PersistentObject : IPersistentObject
    {
        internal object Row;
        public object Id { get; internal set; }
        public CustomFieldCollection CustomFields { get; } = new CustomFieldCollection();
        public object GetRow(SchedulerDataStorage storage) { return Row; }
        public void SetId(object id) { Id = id; }
        internal void CustomFieldsFrom(PersistentObject o) { CustomFields.CopyFrom(o.CustomFields); }
    }

    public class TimeInterval
    {
        public TimeInterval() { }
        public TimeInterval(DateTime start, DateTime end) { Start = start; End = end; }
        public TimeInterval(DateTime start, TimeSpan duration) : this(start, start + duration) { }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public TimeSpan Duration { get { return End - Start; } set { End = Start + value; } }
        public bool AllDay { get; set; }
        public bool Contains(DateTime d) { return d >= Start && d < End; }
    }

    public class Appointment : PersistentObject
    {
        TimeSpan duration;
        internal SchedulerDataStorage Storage;
        public Appointment() : this(AppointmentType.Normal) { }
        public Appointment(AppointmentType type) { Type = type; ResourceId = EmptyResourceId.Id; }
        internal readonly AppointmentType Type;
        public DateTime Start { get; set; }
        public DateTime End { get { return Start + duration; } set { duration = value - Start; } }
        public TimeSpan Duration { get { return duration; } set { duration = value; } }
        public string Subject { get; set; }
        public string Description { get; set; }
        public bool AllDay { get; set; }
        public object ResourceId { get; set; }
        internal object LabelKey;
        public void Delete() { Storage?.Appointments.Remove(this); }
        internal DateTime ShownEnd { get { return AllDay ? Start.Date.AddDays(Math.Max(1, Math.Ceiling((End - Start.Date).TotalDays))) : End; } }
        internal bool SameResource(object id) { return Equals(ResourceId, id) || Convert.ToString(ResourceId) == Convert.ToString(id) && ResourceId != EmptyResourceId.Id; }
    }

    public class SchedulerDragData
    {
        public SchedulerDragData(Appointment apt) { Appointments.Add(apt); }
        public SchedulerDragData(AppointmentBaseCollection apts) { Appointments.AddRange(apts); }
        public AppointmentBaseCollection Appointments { get; } = new AppointmentBaseCollection();
    }

    public class Resource : PersistentObject
    {
        /// <summary>
        /// Always false in this stub, unlike the DevExpress Resource, whose IsDisposed reports
        /// whether the object has been disposed.
        /// </summary>
        public bool IsDisposed { get { return false; } }
        public Resource() { }
        public Resource(object id, string caption) { Id = id; Caption = caption; }
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class AppointmentLabel
    {
        public object Id { get; set; }
        public Color Color { get; set; }
    }
    public class AppointmentLabelCollection : List<AppointmentLabel>
    {
        /// <summary>
        /// Only the id and color are kept, because the stub's AppointmentLabel has no DisplayName
        /// or MenuCaption, unlike the DevExpress label, which stores both for display.
        /// </summary>
        public AppointmentLabel CreateNewLabel(object id, string displayName, string menuCaption, Color color)
        {
            var l = new AppointmentLabel { Id = id, Color = color };
            Add(l);
            return l;
        }
        internal AppointmentLabel GetById(object id) { return this.FirstOrDefault(l => Equals(l.Id, id) || Convert.ToString(l.Id) == Convert.ToString(id)); }
    }

    public class CustomFieldMapping
    {
        /// <summary>
        /// The valueType argument is ignored and no ValueType property exists here, unlike the
        /// DevExpress mapping, which keeps the value type for the mapped field.
        /// </summary>
        public CustomFieldMapping(string name, string member, FieldValueType valueType = FieldValueType.Object) { Name = name; Member = member; }
        public string Name { get; set; }
        public string Member { get; set; }
    }
    public class AppointmentCustomFieldMapping : CustomFieldMapping
    {
        public AppointmentCustomFieldMapping(string name, string member, FieldValueType valueType = FieldValueType.Object) : base(name, member, valueType) { }
    }
    public class ResourceCustomFieldMapping : CustomFieldMapping
    {
        public ResourceCustomFieldMapping(string name, string member, FieldValueType valueType = FieldValueType.Object) : base(name, member, valueType) { }
    }
    public class CustomFieldMappingCollection : List<CustomFieldMapping> { }

    public class AppointmentMappingInfo
    {
        public string AppointmentId { get; set; }
        public string Start { get; set; }
        public string End { get; set; }
        public string Subject { get; set; }
        public string Description { get; set; }
        public string AllDay { get; set; }
        public string ResourceId { get; set; }
        public string Label { get; set; }
    }
    public class ResourceMappingInfo
    {
        public string Id { get; set; }
        public string Caption { get; set; }
    }

    public class PersistentObjectCollection<T> : List<T> where T : PersistentObject { }
    public class AppointmentBaseCollection : PersistentObjectCollection<Appointment>
    {
        public new AppointmentBaseCollection FindAll(Predicate<Appointment> match)
        {
            var r = new AppointmentBaseCollection();
            r.AddRange(base.FindAll(match));
            return r;
        }
    }
    public class AppointmentCollection : AppointmentBaseCollection { }
    public class ResourceBaseCollection : PersistentObjectCollection<Resource> { }
    public class ResourceCollection : ResourceBaseCollection { }

    // One storage part (appointments or resources): items given one by one, or read from
    // DataSource through Mappings and CustomFieldMappings.
    public abstract class PersistentObjectStorage<T, TList> where T : PersistentObject where TList : List<T>, new()
    {
        object dataSource;
        string boundKey;
        int updates;
        internal Action Changed;
        readonly TList items = new TList();
        // Bound items are read again when the mappings changed since the last read.
        public TList Items { get { if (dataSource != null && boundKey != MappingKey()) Reload(); return items; } }
        public CustomFieldMappingCollection CustomFieldMappings { get; } = new CustomFieldMappingCollection();
        public object DataSource { get { return dataSource; } set { dataSource = value; boundKey = null; if (value == null) items.Clear(); OnChanged(); } }
        public bool AutoReload { get; set; } = true;
        public int Count { get { return Items.Count; } }
        public T this[int index] { get { return Items[index]; } }
        public int Add(T item) { Items.Add(item); OnChanged(); return Items.Count - 1; }
        public void AddRange(T[] items) { Items.AddRange(items); OnChanged(); }
        public void Remove(T item) { Items.Remove(item); OnChanged(); }
        public void Clear() { Items.Clear(); OnChanged(); }
        public bool Contains(T item) { return Items.Contains(item); }
        public void BeginUpdate() { updates++; }
        public void EndUpdate() { if (--updates <= 0) { updates = 0; OnChanged(); } }
        public IEnumerator<T> GetEnumerator() { return Items.GetEnumerator(); }
        internal void OnChanged() { if (updates == 0) Changed?.Invoke(); }

        protected abstract T FromRow(object row);
        protected abstract string MappingKey();
        protected string CustomKey() { return string.Join("|", CustomFieldMappings.Select(m => m.Name + "=" + m.Member)); }
        internal void Reload()
        {
            if (dataSource == null) return;
            boundKey = MappingKey();
            items.Clear();
            IEnumerable rows = dataSource is DataTable t ? t.DefaultView : dataSource is DataSet ds ? ds.Tables[0].DefaultView : dataSource as IEnumerable;
            foreach (object row in rows ?? new object[0])
            {
                T item = FromRow(row);
                item.Row = row;
                foreach (CustomFieldMapping m in CustomFieldMappings)
                    item.CustomFields[m.Name] = Field(row, m.Member);
                items.Add(item);
            }
            OnChanged();
        }
        protected static object Field(object row, string member)
        {
            if (string.IsNullOrEmpty(member)) return null;
            object v = row is DataRowView rv ? (rv.Row.Table.Columns.Contains(member) ? rv[member] : null)
                : TypeDescriptor.GetProperties(row)[member]?.GetValue(row);
            return v is DBNull ? null : v;
        }
    }

    public class AppointmentStorage : PersistentObjectStorage<Appointment, AppointmentCollection>
    {
        internal SchedulerDataStorage Owner;
        public AppointmentMappingInfo Mappings { get; } = new AppointmentMappingInfo();
        public AppointmentLabelCollection Labels { get; } = new AppointmentLabelCollection();
        public AllowAppointmentConflicts AllowAppointmentConflicts { get; set; }
        public new int Add(Appointment a)
        {
            a.Storage = Owner;
            if (Owner != null && !Owner.Inserting(a)) return -1;
            int i = base.Add(a);
            Owner?.Inserted(a);
            return i;
        }
        public new void Remove(Appointment a)
        {
            if (Owner != null && !Owner.Deleting(a)) return;
            base.Remove(a);
            Owner?.Deleted(a);
        }
        public Appointment CreateAppointment(AppointmentType type) { return new Appointment(type) { Storage = Owner }; }
        protected override string MappingKey()
        {
            AppointmentMappingInfo m = Mappings;
            return string.Join("|", m.AppointmentId, m.Start, m.End, m.Subject, m.Description, m.AllDay, m.ResourceId, m.Label, CustomKey());
        }
        protected override Appointment FromRow(object row)
        {
            AppointmentMappingInfo m = Mappings;
            var a = new Appointment { Storage = Owner, Id = Field(row, m.AppointmentId) };
            a.Start = Convert.ToDateTime(Field(row, m.Start) ?? DateTime.MinValue);
            a.End = m.End != null ? Convert.ToDateTime(Field(row, m.End) ?? a.Start) : a.Start;
            a.Subject = Convert.ToString(Field(row, m.Subject));
            a.Description = Convert.ToString(Field(row, m.Description));
            a.AllDay = Convert.ToBoolean(Field(row, m.AllDay) ?? false);
            a.ResourceId = Field(row, m.ResourceId) ?? EmptyResourceId.Id;
            a.LabelKey = Field(row, m.Label);
            return a;
        }
    }

    public class ResourceStorage : PersistentObjectStorage<Resource, ResourceCollection>
    {
        public ResourceMappingInfo Mappings { get; } = new ResourceMappingInfo();
        public ResourcesMode Mode { get; set; }
        public Resource CreateResource(object id) { return new Resource(id, Convert.ToString(id)); }
        public Resource GetResourceById(object id)
        {
            return Items.FirstOrDefault(r => Equals(r.Id, id) || id != null && Convert.ToString(r.Id) == Convert.ToString(id)) ?? ResourceEmpty.Resource;
        }
        protected override string MappingKey() { return string.Join("|", Mappings.Id, Mappings.Caption, CustomKey()); }
        protected override Resource FromRow(object row) { return new Resource(Field(row, Mappings.Id), Convert.ToString(Field(row, Mappings.Caption))); }
    }
    public static class ResourceEmpty
    {
        public static readonly Resource Resource = new Resource(EmptyResourceId.Id, "");
        public static readonly ResourceBaseCollection Resources = new ResourceBaseCollection();
        public static object Id { get { return EmptyResourceId.Id; } }
    }

    public class AppointmentDependencyStorage { public bool AutoReload { get; set; } }

    public class PersistentObjectCancelEventArgs : CancelEventArgs
    {
        public PersistentObjectCancelEventArgs(IPersistentObject obj) { Object = obj; }
        public IPersistentObject Object { get; }
    }
    public delegate void PersistentObjectCancelEventHandler(object sender, PersistentObjectCancelEventArgs e);

    public class SchedulerDataStorage : Component, ISupportInitialize, DevExpress.Utils.IBatchUpdateable
    {
        public SchedulerDataStorage() { Appointments.Owner = this; Appointments.Changed = Resources.Changed = OnChanged; }
        public SchedulerDataStorage(IContainer container) : this() { container?.Add(this); }
        public AppointmentStorage Appointments { get; } = new AppointmentStorage();
        public AppointmentStorage AppointmentStorage { get { return Appointments; } }
        public ResourceStorage Resources { get; } = new ResourceStorage();
        public AppointmentDependencyStorage AppointmentDependencies { get; } = new AppointmentDependencyStorage();
        public bool EnableReminders { get; set; }
        public event PersistentObjectCancelEventHandler FilterResource;
        public event PersistentObjectCancelEventHandler AppointmentInserting, AppointmentDeleting;
        public event PersistentObjectsEventHandler AppointmentsInserted, AppointmentsDeleted;
        internal bool Inserting(Appointment a) { return Raise(AppointmentInserting, a); }
        internal bool Deleting(Appointment a) { return Raise(AppointmentDeleting, a); }
        internal void Inserted(Appointment a) { AppointmentsInserted?.Invoke(this, new PersistentObjectsEventArgs(new[] { a })); }
        internal void Deleted(Appointment a) { AppointmentsDeleted?.Invoke(this, new PersistentObjectsEventArgs(new[] { a })); }
        internal bool Raise(PersistentObjectCancelEventHandler h, IPersistentObject o)
        {
            var e = new PersistentObjectCancelEventArgs(o);
            h?.Invoke(this, e);
            return !e.Cancel;
        }
        internal event EventHandler StorageChanged;
        public void BeginInit() { }
        public void EndInit() { }
        // between BeginUpdate and EndUpdate changes are only noted; EndUpdate shows them at once
        int updates;
        bool changed;
        public void BeginUpdate() { updates++; }
        public void EndUpdate() { if (--updates <= 0) { updates = 0; if (changed) OnChanged(); } }
        public void RefreshData() { Resources.Reload(); Appointments.Reload(); OnChanged(); }
        public Appointment CreateAppointment(AppointmentType type) { return Appointments.CreateAppointment(type); }
        public Appointment CreateAppointment(AppointmentType type, DateTime start, TimeSpan duration, string subject = null)
        {
            Appointment a = CreateAppointment(type);
            a.Start = start; a.Duration = duration; a.Subject = subject;
            return a;
        }
        public Appointment CreateAppointment(AppointmentType type, DateTime start, DateTime end, string subject = null)
        {
            return CreateAppointment(type, start, end - start, subject);
        }
        public Resource CreateResource(object id) { return Resources.CreateResource(id); }
        public Resource CreateResource(object id, string caption) { return new Resource(id, caption); }
        public Resource GetResourceById(object id) { return Resources.GetResourceById(id); }
        internal bool ResourceShown(Resource r)
        {
            return r.Visible && Raise(FilterResource, r);
        }
        void OnChanged()
        {
            changed = updates > 0;
            if (!changed) StorageChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public class SchedulerStorage : SchedulerDataStorage
    {
        public SchedulerStorage() { }
        public SchedulerStorage(IContainer container) : base(container) { }
    }
}
