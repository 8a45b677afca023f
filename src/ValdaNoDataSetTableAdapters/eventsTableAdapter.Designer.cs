namespace ValdaNo.ValdaNoDataSetTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class eventsTableAdapter : global::System.ComponentModel.Component {
        
        private global::Npgsql.NpgsqlDataAdapter _adapter;
        
        private global::Npgsql.NpgsqlConnection _connection;
        
        private global::Npgsql.NpgsqlTransaction _transaction;
        
        private global::Npgsql.NpgsqlCommand[] _commandCollection;

        private bool _clearBeforeFill;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        public eventsTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        protected internal global::Npgsql.NpgsqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        internal global::Npgsql.NpgsqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::Npgsql.NpgsqlCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        internal global::Npgsql.NpgsqlTransaction Transaction {
            get {
                return this._transaction;
            }
            set {
                this._transaction = value;
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    this.CommandCollection[i].Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.DeleteCommand != null))) {
                    this.Adapter.DeleteCommand.Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.InsertCommand != null))) {
                    this.Adapter.InsertCommand.Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.UpdateCommand != null))) {
                    this.Adapter.UpdateCommand.Transaction = this._transaction;
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        protected global::Npgsql.NpgsqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        private void InitAdapter() {
            this._adapter = new global::Npgsql.NpgsqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "events";
            tableMapping.ColumnMappings.Add("id_events", "id_events");
            tableMapping.ColumnMappings.Add("name", "name");
            tableMapping.ColumnMappings.Add("location", "location");
            tableMapping.ColumnMappings.Add("event_start", "event_start");
            tableMapping.ColumnMappings.Add("event_end", "event_end");
            tableMapping.ColumnMappings.Add("image", "image");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::Npgsql.NpgsqlCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM \"ValdaNo\".\"public\".\"events\" WHERE ((\"id_events\" = @Original_id_even" +
                "ts) AND ((@IsNull_name = 1 AND \"name\" IS NULL) OR (\"name\" = @Original_name)) AND ((@" +
                "IsNull_location = 1 AND \"location\" IS NULL) OR (\"location\" = @Original_location)" +
                ") AND ((@IsNull_event_start = 1 AND \"event_start\" IS NULL) OR (\"event_start\" = @Or" +
                "iginal_event_start)) AND ((@IsNull_event_end = 1 AND \"event_end\" IS NULL) OR (\"ev" +
                "ent_end\" = @Original_event_end)) AND ((@IsNull_image = 1 AND \"image\" IS NULL) OR" +
                " (\"image\" = @Original_image)))";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;

            global::Npgsql.NpgsqlParameter parameter = new global::Npgsql.NpgsqlParameter();
            parameter.ParameterName = "@Original_id_events";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Integer;
            parameter.IsNullable = true;
            parameter.SourceColumn = "id_events";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);

            parameter = new global::Npgsql.NpgsqlParameter();
            parameter.ParameterName = "@IsNull_name";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Integer;
            parameter.IsNullable = true;
            parameter.SourceColumn = "name";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);

            parameter = new global::Npgsql.NpgsqlParameter();
            parameter.ParameterName = "@Original_name";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Varchar;
            parameter.IsNullable = true;
            parameter.SourceColumn = "name";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);

            parameter = new global::Npgsql.NpgsqlParameter();
            parameter.ParameterName = "@IsNull_location";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Integer;
            parameter.IsNullable = true;
            parameter.SourceColumn = "location";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);

            parameter = new global::Npgsql.NpgsqlParameter();
            parameter.ParameterName = "@Original_location";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Varchar;
            parameter.IsNullable = true;
            parameter.SourceColumn = "location";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);

            parameter = new global::Npgsql.NpgsqlParameter();
            parameter.ParameterName = "@IsNull_event_start";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Integer;
            parameter.IsNullable = true;
            parameter.SourceColumn = "event_start";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);

            parameter = new global::Npgsql.NpgsqlParameter();
            parameter.ParameterName = "@Original_event_start";
            parameter.DbType = global::System.Data.DbType.DateTime;
            parameter.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Timestamp;
            parameter.IsNullable = true;
            parameter.SourceColumn = "event_start";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);

            parameter = new global::Npgsql.NpgsqlParameter();
            parameter.ParameterName = "@IsNull_event_end";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Integer;
            parameter.IsNullable = true;
            parameter.SourceColumn = "event_end";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);

            parameter = new global::Npgsql.NpgsqlParameter();
            parameter.ParameterName = "@Original_event_end";
            parameter.DbType = global::System.Data.DbType.DateTime;
            parameter.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Timestamp;
            parameter.IsNullable = true;
            parameter.SourceColumn = "event_end";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);

            parameter = new global::Npgsql.NpgsqlParameter();
            parameter.ParameterName = "@IsNull_image";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Integer;
            parameter.IsNullable = true;
            parameter.SourceColumn = "image";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);

            parameter = new global::Npgsql.NpgsqlParameter();
            parameter.ParameterName = "@Original_image";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Varchar;
            parameter.IsNullable = true;
            parameter.SourceColumn = "image";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);

            this._adapter.InsertCommand = new global::Npgsql.NpgsqlCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO \"ValdaNo\".\"public\".\"events\" (\"name\", \"location\", \"event_start\", \"" +
                "event_end\", \"image\") VALUES (@name, @location, @event_start, @event_end, @image" +
                ")";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;

            parameter = new global::Npgsql.NpgsqlParameter();
            parameter.ParameterName = "@name";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Varchar;
            parameter.IsNullable = true;
            parameter.SourceColumn = "name";
            this._adapter.InsertCommand.Parameters.Add(parameter);

            parameter = new global::Npgsql.NpgsqlParameter();
            parameter.ParameterName = "@location";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Varchar;
            parameter.IsNullable = true;
            parameter.SourceColumn = "location";
            this._adapter.InsertCommand.Parameters.Add(parameter);

            parameter = new global::Npgsql.NpgsqlParameter();
            parameter.ParameterName = "@event_start";
            parameter.DbType = global::System.Data.DbType.DateTime;
            parameter.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Timestamp;
            parameter.IsNullable = true;
            parameter.SourceColumn = "event_start";
            this._adapter.InsertCommand.Parameters.Add(parameter);

            parameter = new global::Npgsql.NpgsqlParameter();
            parameter.ParameterName = "@event_end";
            parameter.DbType = global::System.Data.DbType.DateTime;
            parameter.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Timestamp;
            parameter.IsNullable = true;
            parameter.SourceColumn = "event_end";
            this._adapter.InsertCommand.Parameters.Add(parameter);

            parameter = new global::Npgsql.NpgsqlParameter();
            parameter.ParameterName = "@image";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Varchar;
            parameter.IsNullable = true;
            parameter.SourceColumn = "image";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            this._adapter.UpdateCommand = new global::Npgsql.NpgsqlCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = @"UPDATE ""ValdaNo"".""public"".""events"" SET ""name"" = @name, ""location"" = @location, ""event_start"" = @event_start, ""event_end"" = @event_end, ""image"" = @image WHERE ((""id_events"" = @Original_id_events) AND ((@IsNull_name = 1 AND ""name"" IS NULL) OR (""name"" = @Original_name)) AND ((@IsNull_location = 1 AND ""location"" IS NULL) OR (""location"" = @Original_location)) AND ((@IsNull_event_start = 1 AND ""event_start"" IS NULL) OR (""event_start"" = @Original_event_start)) AND ((@IsNull_event_end = 1 AND ""event_end"" IS NULL) OR (""event_end"" = @Original_event_end)) AND ((@IsNull_image = 1 AND ""image"" IS NULL) OR (""image"" = @Original_image)))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;

            parameter = new global::Npgsql.NpgsqlParameter();
            parameter.ParameterName = "@name";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Varchar;
            parameter.IsNullable = true;
            parameter.SourceColumn = "name";
            this._adapter.UpdateCommand.Parameters.Add(parameter);

            parameter = new global::Npgsql.NpgsqlParameter();
            parameter.ParameterName = "@location";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Varchar;
            parameter.IsNullable = true;
            parameter.SourceColumn = "location";
            this._adapter.UpdateCommand.Parameters.Add(parameter);

            parameter = new global::Npgsql.NpgsqlParameter();
            parameter.ParameterName = "@event_start";
            parameter.DbType = global::System.Data.DbType.DateTime;
            parameter.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Timestamp;
            parameter.IsNullable = true;
            parameter.SourceColumn = "event_start";
            this._adapter.UpdateCommand.Parameters.Add(parameter);

            parameter = new global::Npgsql.NpgsqlParameter();
            parameter.ParameterName = "@event_end";
            parameter.DbType = global::System.Data.DbType.DateTime;
            parameter.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Timestamp;
            parameter.IsNullable = true;
            parameter.SourceColumn = "event_end";
            this._adapter.UpdateCommand.Parameters.Add(parameter);

            parameter = new global::Npgsql.NpgsqlParameter();
            parameter.ParameterName = "@image";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Varchar;
            parameter.IsNullable = true;
            parameter.SourceColumn = "image";
            this._adapter.UpdateCommand.Parameters.Add(parameter);

            parameter = new global::Npgsql.NpgsqlParameter();
            parameter.ParameterName = "@Original_id_events";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Integer;
            parameter.IsNullable = true;
            parameter.SourceColumn = "id_events";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);

            parameter = new global::Npgsql.NpgsqlParameter();
            parameter.ParameterName = "@IsNull_name";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Integer;
            parameter.IsNullable = true;
            parameter.SourceColumn = "name";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);

            parameter = new global::Npgsql.NpgsqlParameter();
            parameter.ParameterName = "@Original_name";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Varchar;
            parameter.IsNullable = true;
            parameter.SourceColumn = "name";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);

            parameter = new global::Npgsql.NpgsqlParameter();
            parameter.ParameterName = "@IsNull_location";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Integer;
            parameter.IsNullable = true;
            parameter.SourceColumn = "location";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);

            parameter = new global::Npgsql.NpgsqlParameter();
            parameter.ParameterName = "@Original_location";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Varchar;
            parameter.IsNullable = true;
            parameter.SourceColumn = "location";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);

            parameter = new global::Npgsql.NpgsqlParameter();
            parameter.ParameterName = "@IsNull_event_start";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Integer;
            parameter.IsNullable = true;
            parameter.SourceColumn = "event_start";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);

            parameter = new global::Npgsql.NpgsqlParameter();
            parameter.ParameterName = "@Original_event_start";
            parameter.DbType = global::System.Data.DbType.DateTime;
            parameter.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Timestamp;
            parameter.IsNullable = true;
            parameter.SourceColumn = "event_start";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);

            parameter = new global::Npgsql.NpgsqlParameter();
            parameter.ParameterName = "@IsNull_event_end";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Integer;
            parameter.IsNullable = true;
            parameter.SourceColumn = "event_end";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);

            parameter = new global::Npgsql.NpgsqlParameter();
            parameter.ParameterName = "@Original_event_end";
            parameter.DbType = global::System.Data.DbType.DateTime;
            parameter.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Timestamp;
            parameter.IsNullable = true;
            parameter.SourceColumn = "event_end";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);

            parameter = new global::Npgsql.NpgsqlParameter();
            parameter.ParameterName = "@IsNull_image";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Integer;
            parameter.IsNullable = true;
            parameter.SourceColumn = "image";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);

            parameter = new global::Npgsql.NpgsqlParameter();
            parameter.ParameterName = "@Original_image";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Varchar;
            parameter.IsNullable = true;
            parameter.SourceColumn = "image";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        private void InitConnection() {
            this._connection = new global::Npgsql.NpgsqlConnection();
            this._connection.ConnectionString = global::ValdaNo.Properties.Settings.Default.ValdaNoConnectionString1;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        private void InitCommandCollection() {
            this._commandCollection = new global::Npgsql.NpgsqlCommand[1];
            this._commandCollection[0] = new global::Npgsql.NpgsqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT \"id_events\", \"name\", \"location\", \"event_start\", \"event_end\", \"image\" FROM" +
                " \"public\".\"events\"";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(ValdaNoDataSet.eventsDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual ValdaNoDataSet.eventsDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            ValdaNoDataSet.eventsDataTable dataTable = new ValdaNoDataSet.eventsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(ValdaNoDataSet.eventsDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(ValdaNoDataSet dataSet) {
            return this.Adapter.Update(dataSet, "events");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                    dataRow});
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(int Original_id_events, string Original_name, string Original_location, System.Nullable<System.DateTime> Original_event_start, System.Nullable<System.DateTime> Original_event_end, string Original_image) {
            ((global::Npgsql.NpgsqlParameter)(this.Adapter.DeleteCommand.Parameters[0])).Value = ((int)(Original_id_events));
            if ((Original_name == null)) {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.DeleteCommand.Parameters[1])).Value = ((object)(1));
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.DeleteCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.DeleteCommand.Parameters[1])).Value = ((object)(0));
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.DeleteCommand.Parameters[2])).Value = ((string)(Original_name));
            }
            if ((Original_location == null)) {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = ((object)(1));
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = ((object)(0));
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = ((string)(Original_location));
            }
            if ((Original_event_start.HasValue == true)) {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = ((object)(0));
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = ((System.DateTime)(Original_event_start.Value));
            }
            else {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = ((object)(1));
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            if ((Original_event_end.HasValue == true)) {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = ((object)(0));
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = ((System.DateTime)(Original_event_end.Value));
            }
            else {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = ((object)(1));
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = global::System.DBNull.Value;
            }
            if ((Original_image == null)) {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = ((object)(1));
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.DeleteCommand.Parameters[10])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = ((object)(0));
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.DeleteCommand.Parameters[10])).Value = ((string)(Original_image));
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            if (((this.Adapter.DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.DeleteCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.DeleteCommand.Connection.Close();
                }
            }
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(string name, string location, System.Nullable<System.DateTime> event_start, System.Nullable<System.DateTime> event_end, string image) {
            if ((name == null)) {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.InsertCommand.Parameters[0])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.InsertCommand.Parameters[0])).Value = ((string)(name));
            }
            if ((location == null)) {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = ((string)(location));
            }
            if ((event_start.HasValue == true)) {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = ((System.DateTime)(event_start.Value));
            }
            else {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            if ((event_end.HasValue == true)) {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = ((System.DateTime)(event_end.Value));
            }
            else {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            if ((image == null)) {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = ((string)(image));
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(string name, string location, System.Nullable<System.DateTime> event_start, System.Nullable<System.DateTime> event_end, string image, int Original_id_events, string Original_name, string Original_location, System.Nullable<System.DateTime> Original_event_start, System.Nullable<System.DateTime> Original_event_end, string Original_image) {
            if ((name == null)) {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.UpdateCommand.Parameters[0])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.UpdateCommand.Parameters[0])).Value = ((string)(name));
            }
            if ((location == null)) {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = ((string)(location));
            }
            if ((event_start.HasValue == true)) {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = ((System.DateTime)(event_start.Value));
            }
            else {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            if ((event_end.HasValue == true)) {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = ((System.DateTime)(event_end.Value));
            }
            else {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            if ((image == null)) {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = ((string)(image));
            }
            ((global::Npgsql.NpgsqlParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = ((int)(Original_id_events));
            if ((Original_name == null)) {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = ((object)(1));
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = ((object)(0));
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = ((string)(Original_name));
            }
            if ((Original_location == null)) {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = ((object)(1));
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = ((object)(0));
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = ((string)(Original_location));
            }
            if ((Original_event_start.HasValue == true)) {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = ((object)(0));
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = ((System.DateTime)(Original_event_start.Value));
            }
            else {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = ((object)(1));
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = global::System.DBNull.Value;
            }
            if ((Original_event_end.HasValue == true)) {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = ((object)(0));
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = ((System.DateTime)(Original_event_end.Value));
            }
            else {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = ((object)(1));
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = global::System.DBNull.Value;
            }
            if ((Original_image == null)) {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = ((object)(1));
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = ((object)(0));
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = ((string)(Original_image));
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            return returnValue;
        }
    }
}
#pragma warning restore 1591
