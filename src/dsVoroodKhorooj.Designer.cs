using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace dormitory
{
    [Serializable]
    [ToolboxItem(true)]
    [DesignerCategory("code")]
    [XmlSchemaProvider("GetTypedDataSetSchema")]
    [HelpKeyword("vs.data.DataSet")]
    [XmlRoot("dsVoroodKhorooj")]
    [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class dsVoroodKhorooj : DataSet
    {
        [NonSerialized]
        private Enter_ExitDataTable tableEnter_Exit;

        [NonSerialized]
        private personDataTable tableperson;

        [NonSerialized]
        private SchemaSerializationMode _schemaSerializationMode = SchemaSerializationMode.IncludeSchema;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(false)]
        [DebuggerNonUserCode]
        public Enter_ExitDataTable Enter_Exit
        {
            get
            {
                return tableEnter_Exit;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [DebuggerNonUserCode]
        [Browsable(false)]
        public personDataTable person
        {
            get
            {
                return tableperson;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [DebuggerNonUserCode]
        public override SchemaSerializationMode SchemaSerializationMode
        {
            get
            {
                return _schemaSerializationMode;
            }
            set
            {
                _schemaSerializationMode = value;
            }
        }

        [DebuggerNonUserCode]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DataTableCollection Tables
        {
            get
            {
                return base.Tables;
            }
        }

        [DebuggerNonUserCode]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DataRelationCollection Relations
        {
            get
            {
                return base.Relations;
            }
        }

        [DebuggerNonUserCode]
        public dsVoroodKhorooj()
        {
            BeginInit();
            InitClass();
            CollectionChangeEventHandler schemaChangedHandler = SchemaChanged;
            Tables.CollectionChanged += schemaChangedHandler;
            Relations.CollectionChanged += schemaChangedHandler;
            EndInit();
        }

        [DebuggerNonUserCode]
        protected dsVoroodKhorooj(SerializationInfo info, StreamingContext context)
            : base(info, context, false)
        {
            if (IsBinarySerialized(info, context))
            {
                InitVars(false);
                CollectionChangeEventHandler schemaChangedHandler1 = SchemaChanged;
                Tables.CollectionChanged += schemaChangedHandler1;
                Relations.CollectionChanged += schemaChangedHandler1;
            }
            else
            {
                string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
                if (DetermineSchemaSerializationMode(info, context) == SchemaSerializationMode.IncludeSchema)
                {
                    DataSet ds = new DataSet();
                    ds.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
                    if ((ds.Tables["Enter_Exit"] != null))
                    {
                        base.Tables.Add(new Enter_ExitDataTable(ds.Tables["Enter_Exit"]));
                    }
                    if ((ds.Tables["person"] != null))
                    {
                        base.Tables.Add(new personDataTable(ds.Tables["person"]));
                    }
                    DataSetName = ds.DataSetName;
                    Prefix = ds.Prefix;
                    Namespace = ds.Namespace;
                    Locale = ds.Locale;
                    CaseSensitive = ds.CaseSensitive;
                    EnforceConstraints = ds.EnforceConstraints;
                    Merge(ds, false, System.Data.MissingSchemaAction.Add);
                    InitVars();
                }
                else
                {
                    ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
                }
                GetSerializationData(info, context);
                CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(SchemaChanged);
                base.Tables.CollectionChanged += schemaChangedHandler;
                Relations.CollectionChanged += schemaChangedHandler;
            }
        }

        [DebuggerNonUserCode]
        protected override void InitializeDerivedDataSet()
        {
            BeginInit();
            InitClass();
            EndInit();
        }

        [DebuggerNonUserCode]
        public override DataSet Clone()
        {
            dsVoroodKhorooj cln = ((dsVoroodKhorooj)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = SchemaSerializationMode;
            return cln;
        }

        [DebuggerNonUserCode]
        protected override bool ShouldSerializeTables()
        {
            return false;
        }

        [DebuggerNonUserCode]
        protected override bool ShouldSerializeRelations()
        {
            return false;
        }

        [DebuggerNonUserCode]
        protected override void ReadXmlSerializable(XmlReader reader)
        {
            if (DetermineSchemaSerializationMode(reader) == SchemaSerializationMode.IncludeSchema)
            {
                Reset();
                DataSet ds = new DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["Enter_Exit"] != null))
                {
                    base.Tables.Add(new Enter_ExitDataTable(ds.Tables["Enter_Exit"]));
                }
                if ((ds.Tables["person"] != null))
                {
                    base.Tables.Add(new personDataTable(ds.Tables["person"]));
                }
                DataSetName = ds.DataSetName;
                Prefix = ds.Prefix;
                Namespace = ds.Namespace;
                Locale = ds.Locale;
                CaseSensitive = ds.CaseSensitive;
                EnforceConstraints = ds.EnforceConstraints;
                Merge(ds, false, System.Data.MissingSchemaAction.Add);
                InitVars();
            }
            else
            {
                ReadXml(reader);
                InitVars();
            }
        }

        [DebuggerNonUserCode]
        protected override XmlSchema GetSchemaSerializable()
        {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            WriteXmlSchema(new XmlTextWriter(stream, null));
            stream.Position = 0;
            return XmlSchema.Read(new XmlTextReader(stream), null);
        }

        [DebuggerNonUserCode]
        internal void InitVars()
        {
            InitVars(true);
        }

        [DebuggerNonUserCode]
        internal void InitVars(bool initTable)
        {
            tableEnter_Exit = ((Enter_ExitDataTable)(base.Tables["Enter_Exit"]));
            if ((initTable == true))
            {
                if ((tableEnter_Exit != null))
                {
                    tableEnter_Exit.InitVars();
                }
            }
            tableperson = ((personDataTable)(base.Tables["person"]));
            if ((initTable == true))
            {
                if ((tableperson != null))
                {
                    tableperson.InitVars();
                }
            }
        }

        [DebuggerNonUserCode]
        private void InitClass()
        {
            DataSetName = "dsVoroodKhorooj";
            Prefix = "";
            Namespace = "http://tempuri.org/dsVoroodKhorooj.xsd";
            EnforceConstraints = true;
            SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            tableEnter_Exit = new Enter_ExitDataTable();
            base.Tables.Add(tableEnter_Exit);
            tableperson = new personDataTable();
            base.Tables.Add(tableperson);
        }

        [DebuggerNonUserCode]
        private bool ShouldSerializeEnter_Exit()
        {
            return false;
        }

        [DebuggerNonUserCode]
        private bool ShouldSerializeperson()
        {
            return false;
        }

        [DebuggerNonUserCode]
        private void SchemaChanged(object sender, CollectionChangeEventArgs e)
        {
            if ((e.Action == CollectionChangeAction.Remove))
            {
                InitVars();
            }
        }

        [DebuggerNonUserCode]
        public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs)
        {
            dsVoroodKhorooj ds = new dsVoroodKhorooj();
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            xs.Add(ds.GetSchemaSerializable());
            XmlSchemaAny any = new XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            return type;
        }

        [Serializable]
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [XmlSchemaProvider("GetTypedTableSchema")]
        public class Enter_ExitDataTable : DataTable, System.Collections.IEnumerable
        {
            [NonSerialized]
            private DataColumn columnenDate;

            [NonSerialized]
            private DataColumn columnenTime;

            [NonSerialized]
            private DataColumn columnexDate;

            [NonSerialized]
            private DataColumn columnexTime;

            [NonSerialized]
            private DataColumn columnidperson;

            [NonSerialized]
            private DataColumn columnid;

            [NonSerialized]
            private Enter_ExitRowChangeEventHandler handlerEnter_ExitRowChanging;

            [NonSerialized]
            private Enter_ExitRowChangeEventHandler handlerEnter_ExitRowChanged;

            [NonSerialized]
            private Enter_ExitRowChangeEventHandler handlerEnter_ExitRowDeleting;

            [NonSerialized]
            private Enter_ExitRowChangeEventHandler handlerEnter_ExitRowDeleted;

            [DebuggerNonUserCode]
            public Enter_ExitDataTable()
            {
                TableName = "Enter_Exit";
                BeginInit();
                InitClass();
                EndInit();
            }

            [DebuggerNonUserCode]
            internal Enter_ExitDataTable(DataTable table)
            {
                TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive))
                {
                    CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString()))
                {
                    Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace))
                {
                    Namespace = table.Namespace;
                }
                Prefix = table.Prefix;
                MinimumCapacity = table.MinimumCapacity;
            }

            [DebuggerNonUserCode]
            protected Enter_ExitDataTable(SerializationInfo info, StreamingContext context) : base(info, context)
            {
                InitVars();
            }

            [DebuggerNonUserCode]
            public DataColumn enDateColumn
            {
                get
                {
                    return columnenDate;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn enTimeColumn
            {
                get
                {
                    return columnenTime;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn exDateColumn
            {
                get
                {
                    return columnexDate;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn exTimeColumn
            {
                get
                {
                    return columnexTime;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn idpersonColumn
            {
                get
                {
                    return columnidperson;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn idColumn
            {
                get
                {
                    return columnid;
                }
            }

            [DebuggerNonUserCode]
            [Browsable(false)]
            public int Count
            {
                get
                {
                    return Rows.Count;
                }
            }

            [DebuggerNonUserCode]
            public Enter_ExitRow this[int index]
            {
                get
                {
                    return ((Enter_ExitRow)(Rows[index]));
                }
            }

            public event Enter_ExitRowChangeEventHandler Enter_ExitRowChanging
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add
                {
                    handlerEnter_ExitRowChanging = (Enter_ExitRowChangeEventHandler)System.Delegate.Combine(handlerEnter_ExitRowChanging, value);
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove
                {
                    handlerEnter_ExitRowChanging = (Enter_ExitRowChangeEventHandler)System.Delegate.Remove(handlerEnter_ExitRowChanging, value);
                }
            }

            public event Enter_ExitRowChangeEventHandler Enter_ExitRowChanged
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add
                {
                    handlerEnter_ExitRowChanged = (Enter_ExitRowChangeEventHandler)System.Delegate.Combine(handlerEnter_ExitRowChanged, value);
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove
                {
                    handlerEnter_ExitRowChanged = (Enter_ExitRowChangeEventHandler)System.Delegate.Remove(handlerEnter_ExitRowChanged, value);
                }
            }

            public event Enter_ExitRowChangeEventHandler Enter_ExitRowDeleting
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add
                {
                    handlerEnter_ExitRowDeleting = (Enter_ExitRowChangeEventHandler)System.Delegate.Combine(handlerEnter_ExitRowDeleting, value);
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove
                {
                    handlerEnter_ExitRowDeleting = (Enter_ExitRowChangeEventHandler)System.Delegate.Remove(handlerEnter_ExitRowDeleting, value);
                }
            }

            public event Enter_ExitRowChangeEventHandler Enter_ExitRowDeleted
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add
                {
                    handlerEnter_ExitRowDeleted = (Enter_ExitRowChangeEventHandler)System.Delegate.Combine(handlerEnter_ExitRowDeleted, value);
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove
                {
                    handlerEnter_ExitRowDeleted = (Enter_ExitRowChangeEventHandler)System.Delegate.Remove(handlerEnter_ExitRowDeleted, value);
                }
            }

            [DebuggerNonUserCode]
            public void AddEnter_ExitRow(Enter_ExitRow row)
            {
                Rows.Add(row);
            }

            [DebuggerNonUserCode]
            public Enter_ExitRow AddEnter_ExitRow(string enDate, string enTime, string exDate, string exTime, int idperson)
            {
                Enter_ExitRow rowEnter_ExitRow = ((Enter_ExitRow)(NewRow()));
                rowEnter_ExitRow.ItemArray = new object[] {
                        enDate,
                        enTime,
                        exDate,
                        exTime,
                        idperson,
                        null};
                Rows.Add(rowEnter_ExitRow);
                return rowEnter_ExitRow;
            }

            [DebuggerNonUserCode]
            public Enter_ExitRow FindByid(int id)
            {
                return ((Enter_ExitRow)(Rows.Find(new object[] {
                            id})));
            }

            [DebuggerNonUserCode]
            public virtual System.Collections.IEnumerator GetEnumerator()
            {
                return Rows.GetEnumerator();
            }

            [DebuggerNonUserCode]
            public override DataTable Clone()
            {
                Enter_ExitDataTable cln = ((Enter_ExitDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCode]
            protected override DataTable CreateInstance()
            {
                return new Enter_ExitDataTable();
            }

            [DebuggerNonUserCode]
            internal void InitVars()
            {
                columnenDate = base.Columns["enDate"];
                columnenTime = base.Columns["enTime"];
                columnexDate = base.Columns["exDate"];
                columnexTime = base.Columns["exTime"];
                columnidperson = base.Columns["idperson"];
                columnid = base.Columns["id"];
            }

            [DebuggerNonUserCode]
            private void InitClass()
            {
                columnenDate = new DataColumn("enDate", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(columnenDate);
                columnenTime = new DataColumn("enTime", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(columnenTime);
                columnexDate = new DataColumn("exDate", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(columnexDate);
                columnexTime = new DataColumn("exTime", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(columnexTime);
                columnidperson = new DataColumn("idperson", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(columnidperson);
                columnid = new DataColumn("id", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(columnid);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                columnid}, true));
                columnenDate.MaxLength = 50;
                columnenTime.MaxLength = 50;
                columnexDate.MaxLength = 50;
                columnexTime.MaxLength = 50;
                columnid.AutoIncrement = true;
                columnid.AllowDBNull = false;
                columnid.ReadOnly = true;
                columnid.Unique = true;
            }

            [DebuggerNonUserCode]
            public Enter_ExitRow NewEnter_ExitRow()
            {
                return ((Enter_ExitRow)(NewRow()));
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new Enter_ExitRow(builder);
            }

            [DebuggerNonUserCode]
            protected override System.Type GetRowType()
            {
                return typeof(Enter_ExitRow);
            }

            [DebuggerNonUserCode]
            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if ((handlerEnter_ExitRowChanged != null))
                {
                    handlerEnter_ExitRowChanged(this, new Enter_ExitRowChangeEvent(((Enter_ExitRow)(e.Row)), e.Action));
                }
            }

            [DebuggerNonUserCode]
            protected override void OnRowChanging(DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if ((handlerEnter_ExitRowChanging != null))
                {
                    handlerEnter_ExitRowChanging(this, new Enter_ExitRowChangeEvent(((Enter_ExitRow)(e.Row)), e.Action));
                }
            }

            [DebuggerNonUserCode]
            protected override void OnRowDeleted(DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if ((handlerEnter_ExitRowDeleted != null))
                {
                    handlerEnter_ExitRowDeleted(this, new Enter_ExitRowChangeEvent(((Enter_ExitRow)(e.Row)), e.Action));
                }
            }

            [DebuggerNonUserCode]
            protected override void OnRowDeleting(DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if ((handlerEnter_ExitRowDeleting != null))
                {
                    handlerEnter_ExitRowDeleting(this, new Enter_ExitRowChangeEvent(((Enter_ExitRow)(e.Row)), e.Action));
                }
            }

            [DebuggerNonUserCode]
            public void RemoveEnter_ExitRow(Enter_ExitRow row)
            {
                Rows.Remove(row);
            }

            [DebuggerNonUserCode]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs)
            {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                dsVoroodKhorooj ds = new dsVoroodKhorooj();
                xs.Add(ds.GetSchemaSerializable());
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "Enter_ExitDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }

        [Serializable]
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [XmlSchemaProvider("GetTypedTableSchema")]
        public class personDataTable : DataTable, System.Collections.IEnumerable
        {
            [NonSerialized]
            private DataColumn columnid;

            [NonSerialized]
            private DataColumn columnname;

            [NonSerialized]
            private personRowChangeEventHandler handlerpersonRowChanging;

            [NonSerialized]
            private personRowChangeEventHandler handlerpersonRowChanged;

            [NonSerialized]
            private personRowChangeEventHandler handlerpersonRowDeleting;

            [NonSerialized]
            private personRowChangeEventHandler handlerpersonRowDeleted;

            [DebuggerNonUserCode]
            public personDataTable()
            {
                TableName = "person";
                BeginInit();
                InitClass();
                EndInit();
            }

            [DebuggerNonUserCode]
            internal personDataTable(DataTable table)
            {
                TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive))
                {
                    CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString()))
                {
                    Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace))
                {
                    Namespace = table.Namespace;
                }
                Prefix = table.Prefix;
                MinimumCapacity = table.MinimumCapacity;
            }

            [DebuggerNonUserCode]
            protected personDataTable(SerializationInfo info, StreamingContext context) : base(info, context)
            {
                InitVars();
            }

            [DebuggerNonUserCode]
            public DataColumn idColumn
            {
                get
                {
                    return columnid;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn nameColumn
            {
                get
                {
                    return columnname;
                }
            }

            [Browsable(false)]
            [DebuggerNonUserCode]
            public int Count
            {
                get
                {
                    return Rows.Count;
                }
            }

            [DebuggerNonUserCode]
            public personRow this[int index]
            {
                get
                {
                    return ((personRow)(Rows[index]));
                }
            }

            public event personRowChangeEventHandler personRowChanging
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add
                {
                    handlerpersonRowChanging = (personRowChangeEventHandler)System.Delegate.Combine(handlerpersonRowChanging, value);
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove
                {
                    handlerpersonRowChanging = (personRowChangeEventHandler)System.Delegate.Remove(handlerpersonRowChanging, value);
                }
            }

            public event personRowChangeEventHandler personRowChanged
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add
                {
                    handlerpersonRowChanged = (personRowChangeEventHandler)System.Delegate.Combine(handlerpersonRowChanged, value);
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove
                {
                    handlerpersonRowChanged = (personRowChangeEventHandler)System.Delegate.Remove(handlerpersonRowChanged, value);
                }
            }

            public event personRowChangeEventHandler personRowDeleting
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add
                {
                    handlerpersonRowDeleting = (personRowChangeEventHandler)System.Delegate.Combine(handlerpersonRowDeleting, value);
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove
                {
                    handlerpersonRowDeleting = (personRowChangeEventHandler)System.Delegate.Remove(handlerpersonRowDeleting, value);
                }
            }

            public event personRowChangeEventHandler personRowDeleted
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add
                {
                    handlerpersonRowDeleted = (personRowChangeEventHandler)System.Delegate.Combine(handlerpersonRowDeleted, value);
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove
                {
                    handlerpersonRowDeleted = (personRowChangeEventHandler)System.Delegate.Remove(handlerpersonRowDeleted, value);
                }
            }

            [DebuggerNonUserCode]
            public void AddpersonRow(personRow row)
            {
                Rows.Add(row);
            }

            [DebuggerNonUserCode]
            public personRow AddpersonRow(string name)
            {
                personRow rowpersonRow = ((personRow)(NewRow()));
                rowpersonRow.ItemArray = new object[] {
                        null,
                        name};
                Rows.Add(rowpersonRow);
                return rowpersonRow;
            }

            [DebuggerNonUserCode]
            public personRow FindByid(int id)
            {
                return ((personRow)(Rows.Find(new object[] {
                            id})));
            }

            [DebuggerNonUserCode]
            public virtual System.Collections.IEnumerator GetEnumerator()
            {
                return Rows.GetEnumerator();
            }

            [DebuggerNonUserCode]
            public override DataTable Clone()
            {
                personDataTable cln = ((personDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCode]
            protected override DataTable CreateInstance()
            {
                return new personDataTable();
            }

            [DebuggerNonUserCode]
            internal void InitVars()
            {
                columnid = base.Columns["id"];
                columnname = base.Columns["name"];
            }

            [DebuggerNonUserCode]
            private void InitClass()
            {
                columnid = new DataColumn("id", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(columnid);
                columnname = new DataColumn("name", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(columnname);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                columnid}, true));
                columnid.AutoIncrement = true;
                columnid.AllowDBNull = false;
                columnid.ReadOnly = true;
                columnid.Unique = true;
                columnname.MaxLength = 50;
            }

            [DebuggerNonUserCode]
            public personRow NewpersonRow()
            {
                return ((personRow)(NewRow()));
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new personRow(builder);
            }

            [DebuggerNonUserCode]
            protected override System.Type GetRowType()
            {
                return typeof(personRow);
            }

            [DebuggerNonUserCode]
            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if ((handlerpersonRowChanged != null))
                {
                    handlerpersonRowChanged(this, new personRowChangeEvent(((personRow)(e.Row)), e.Action));
                }
            }

            [DebuggerNonUserCode]
            protected override void OnRowChanging(DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if ((handlerpersonRowChanging != null))
                {
                    handlerpersonRowChanging(this, new personRowChangeEvent(((personRow)(e.Row)), e.Action));
                }
            }

            [DebuggerNonUserCode]
            protected override void OnRowDeleted(DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if ((handlerpersonRowDeleted != null))
                {
                    handlerpersonRowDeleted(this, new personRowChangeEvent(((personRow)(e.Row)), e.Action));
                }
            }

            [DebuggerNonUserCode]
            protected override void OnRowDeleting(DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if ((handlerpersonRowDeleting != null))
                {
                    handlerpersonRowDeleting(this, new personRowChangeEvent(((personRow)(e.Row)), e.Action));
                }
            }

            [DebuggerNonUserCode]
            public void RemovepersonRow(personRow row)
            {
                Rows.Remove(row);
            }

            [DebuggerNonUserCode]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs)
            {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                dsVoroodKhorooj ds = new dsVoroodKhorooj();
                xs.Add(ds.GetSchemaSerializable());
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "personDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }

        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class Enter_ExitRow : DataRow
        {
            private Enter_ExitDataTable tableEnter_Exit;

            [DebuggerNonUserCode]
            internal Enter_ExitRow(DataRowBuilder rb) : base(rb)
            {
                tableEnter_Exit = ((Enter_ExitDataTable)(Table));
            }

            [DebuggerNonUserCode]
            public string enDate
            {
                get
                {
                    try
                    {
                        return ((string)(this[tableEnter_Exit.enDateColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column \'enDate\' in table \'Enter_Exit\' is DBNull.", e);
                    }
                }
                set
                {
                    this[tableEnter_Exit.enDateColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public string enTime
            {
                get
                {
                    try
                    {
                        return ((string)(this[tableEnter_Exit.enTimeColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column \'enTime\' in table \'Enter_Exit\' is DBNull.", e);
                    }
                }
                set
                {
                    this[tableEnter_Exit.enTimeColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public string exDate
            {
                get
                {
                    try
                    {
                        return ((string)(this[tableEnter_Exit.exDateColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column \'exDate\' in table \'Enter_Exit\' is DBNull.", e);
                    }
                }
                set
                {
                    this[tableEnter_Exit.exDateColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public string exTime
            {
                get
                {
                    try
                    {
                        return ((string)(this[tableEnter_Exit.exTimeColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column \'exTime\' in table \'Enter_Exit\' is DBNull.", e);
                    }
                }
                set
                {
                    this[tableEnter_Exit.exTimeColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public int idperson
            {
                get
                {
                    try
                    {
                        return ((int)(this[tableEnter_Exit.idpersonColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column \'idperson\' in table \'Enter_Exit\' is DBNull.", e);
                    }
                }
                set
                {
                    this[tableEnter_Exit.idpersonColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public int id
            {
                get
                {
                    return ((int)(this[tableEnter_Exit.idColumn]));
                }
                set
                {
                    this[tableEnter_Exit.idColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public bool IsenDateNull()
            {
                return this.IsNull(tableEnter_Exit.enDateColumn);
            }

            [DebuggerNonUserCode]
            public void SetenDateNull()
            {
                this[tableEnter_Exit.enDateColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsenTimeNull()
            {
                return this.IsNull(tableEnter_Exit.enTimeColumn);
            }

            [DebuggerNonUserCode]
            public void SetenTimeNull()
            {
                this[tableEnter_Exit.enTimeColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsexDateNull()
            {
                return this.IsNull(tableEnter_Exit.exDateColumn);
            }

            [DebuggerNonUserCode]
            public void SetexDateNull()
            {
                this[tableEnter_Exit.exDateColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsexTimeNull()
            {
                return this.IsNull(tableEnter_Exit.exTimeColumn);
            }

            [DebuggerNonUserCode]
            public void SetexTimeNull()
            {
                this[tableEnter_Exit.exTimeColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsidpersonNull()
            {
                return this.IsNull(tableEnter_Exit.idpersonColumn);
            }

            [DebuggerNonUserCode]
            public void SetidpersonNull()
            {
                this[tableEnter_Exit.idpersonColumn] = System.Convert.DBNull;
            }
        }

        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class personRow : DataRow
        {
            private personDataTable tableperson;

            [DebuggerNonUserCode]
            internal personRow(DataRowBuilder rb) : base(rb)
            {
                tableperson = ((personDataTable)(Table));
            }

            [DebuggerNonUserCode]
            public int id
            {
                get
                {
                    return ((int)(this[tableperson.idColumn]));
                }
                set
                {
                    this[tableperson.idColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public string name
            {
                get
                {
                    try
                    {
                        return ((string)(this[tableperson.nameColumn]));
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column \'name\' in table \'person\' is DBNull.", e);
                    }
                }
                set
                {
                    this[tableperson.nameColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public bool IsnameNull()
            {
                return this.IsNull(tableperson.nameColumn);
            }

            [DebuggerNonUserCode]
            public void SetnameNull()
            {
                this[tableperson.nameColumn] = System.Convert.DBNull;
            }
        }

        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class Enter_ExitRowChangeEvent : EventArgs
        {
            private Enter_ExitRow eventRow;

            private DataRowAction eventAction;

            [DebuggerNonUserCode]
            public Enter_ExitRowChangeEvent(Enter_ExitRow row, DataRowAction action)
            {
                eventRow = row;
                eventAction = action;
            }

            [DebuggerNonUserCode]
            public Enter_ExitRow Row
            {
                get
                {
                    return eventRow;
                }
            }

            [DebuggerNonUserCode]
            public DataRowAction Action
            {
                get
                {
                    return eventAction;
                }
            }
        }

        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class personRowChangeEvent : EventArgs
        {
            private personRow eventRow;

            private DataRowAction eventAction;

            [DebuggerNonUserCode]
            public personRowChangeEvent(personRow row, DataRowAction action)
            {
                eventRow = row;
                eventAction = action;
            }

            [DebuggerNonUserCode]
            public personRow Row
            {
                get
                {
                    return eventRow;
                }
            }

            [DebuggerNonUserCode]
            public DataRowAction Action
            {
                get
                {
                    return eventAction;
                }
            }
        }
        #region "Integrated designer support"

        public delegate void Enter_ExitRowChangeEventHandler(object sender, Enter_ExitRowChangeEvent e);

        public delegate void personRowChangeEventHandler(object sender, personRowChangeEvent e);
        #endregion
    }
}
