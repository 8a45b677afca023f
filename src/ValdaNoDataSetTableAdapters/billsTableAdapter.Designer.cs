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
    public class billsTableAdapter : global::System.ComponentModel.Component {
        
        private global::Npgsql.NpgsqlDataAdapter _adapter;
        
        private global::Npgsql.NpgsqlConnection _connection;
        
        private global::Npgsql.NpgsqlTransaction _transaction;
        
        private global::Npgsql.NpgsqlCommand[] _commandCollection;

        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        public billsTableAdapter() {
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
            tableMapping.DataSetTable = "bills";
            tableMapping.ColumnMappings.Add("id_bill", "id_bill");
            tableMapping.ColumnMappings.Add("created", "created");
            tableMapping.ColumnMappings.Add("id_location", "id_location");
            tableMapping.ColumnMappings.Add("id_user", "id_user");
            tableMapping.ColumnMappings.Add("id_card", "id_card");
            tableMapping.ColumnMappings.Add("storno", "storno");
            tableMapping.ColumnMappings.Add("name", "name");
            tableMapping.ColumnMappings.Add("surname", "surname");
            tableMapping.ColumnMappings.Add("uid", "uid");
            tableMapping.ColumnMappings.Add("locname", "locname");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::Npgsql.NpgsqlCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM \"ValdaNo\".\"public\".\"bills\" WHERE ((\"id_bill\" = @Original_id_bill" +
                ") AND ((@IsNull_created = 1 AND \"created\" IS NULL) OR (\"created\" = @Original_cr" +
                "eated)) AND ((@IsNull_id_location = 1 AND \"id_location\" IS NULL) OR (\"id_locati" +
                "on\" = @Original_id_location)) AND ((@IsNull_id_user = 1 AND \"id_user\" IS NULL) " +
                "OR (\"id_user\" = @Original_id_user)) AND ((@IsNull_id_card = 1 AND \"id_card\" IS" +
                " NULL) OR (\"id_card\" = @Original_id_card)) AND ((@IsNull_storno = 1 AND \"storn" +
                "o\" IS NULL) OR (\"storno\" = @Original_storno)))";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            global::Npgsql.NpgsqlParameter parameter = new global::Npgsql.NpgsqlParameter();
            parameter.ParameterName = "@Original_id_bill";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Integer;
            parameter.IsNullable = true;
            parameter.SourceColumn = "id_bill";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::Npgsql.NpgsqlParameter();
            parameter.ParameterName = "@IsNull_created";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Integer;
            parameter.IsNullable = true;
            parameter.SourceColumn = "created";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::Npgsql.NpgsqlParameter();
            parameter.ParameterName = "@Original_created";
            parameter.DbType = global::System.Data.DbType.DateTime;
            parameter.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Timestamp;
            parameter.IsNullable = true;
            parameter.SourceColumn = "created";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::Npgsql.NpgsqlParameter();
            parameter.ParameterName = "@IsNull_id_location";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Integer;
            parameter.IsNullable = true;
            parameter.SourceColumn = "id_location";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::Npgsql.NpgsqlParameter();
            parameter.ParameterName = "@Original_id_location";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Integer;
            parameter.IsNullable = true;
            parameter.SourceColumn = "id_location";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::Npgsql.NpgsqlParameter();
            parameter.ParameterName = "@IsNull_id_user";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Integer;
            parameter.IsNullable = true;
            parameter.SourceColumn = "id_user";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::Npgsql.NpgsqlParameter();
            parameter.ParameterName = "@Original_id_user";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Integer;
            parameter.IsNullable = true;
            parameter.SourceColumn = "id_user";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::Npgsql.NpgsqlParameter();
            parameter.ParameterName = "@IsNull_id_card";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Integer;
            parameter.IsNullable = true;
            parameter.SourceColumn = "id_card";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::Npgsql.NpgsqlParameter();
            parameter.ParameterName = "@Original_id_card";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Integer;
            parameter.IsNullable = true;
            parameter.SourceColumn = "id_card";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::Npgsql.NpgsqlParameter();
            parameter.ParameterName = "@IsNull_storno";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Integer;
            parameter.IsNullable = true;
            parameter.SourceColumn = "storno";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::Npgsql.NpgsqlParameter();
            parameter.ParameterName = "@Original_storno";
            parameter.DbType = global::System.Data.DbType.Boolean;
            parameter.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Boolean;
            parameter.IsNullable = true;
            parameter.SourceColumn = "storno";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            this._adapter.InsertCommand = new global::Npgsql.NpgsqlCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO \"ValdaNo\".\"public\".\"bills\" (\"created\", \"id_location\", \"id_user\", " +
                "\"id_card\", \"storno\") VALUES (@created, @id_location, @id_user, @id_card, @stor" +
                "no)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            parameter = new global::Npgsql.NpgsqlParameter();
            parameter.ParameterName = "@created";
            parameter.DbType = global::System.Data.DbType.DateTime;
            parameter.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Timestamp;
            parameter.IsNullable = true;
            parameter.SourceColumn = "created";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::Npgsql.NpgsqlParameter();
            parameter.ParameterName = "@id_location";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Integer;
            parameter.IsNullable = true;
            parameter.SourceColumn = "id_location";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::Npgsql.NpgsqlParameter();
            parameter.ParameterName = "@id_user";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Integer;
            parameter.IsNullable = true;
            parameter.SourceColumn = "id_user";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::Npgsql.NpgsqlParameter();
            parameter.ParameterName = "@id_card";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Integer;
            parameter.IsNullable = true;
            parameter.SourceColumn = "id_card";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::Npgsql.NpgsqlParameter();
            parameter.ParameterName = "@storno";
            parameter.DbType = global::System.Data.DbType.Boolean;
            parameter.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Boolean;
            parameter.IsNullable = true;
            parameter.SourceColumn = "storno";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            this._adapter.UpdateCommand = new global::Npgsql.NpgsqlCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = @"UPDATE ""ValdaNo"".""public"".""bills"" SET ""created"" = @created, ""id_location"" = @id_location, ""id_user"" = @id_user, ""id_card"" = @id_card, ""storno"" = @storno WHERE ((""id_bill"" = @Original_id_bill) AND ((@IsNull_created = 1 AND ""created"" IS NULL) OR (""created"" = @Original_created)) AND ((@IsNull_id_location = 1 AND ""id_location"" IS NULL) OR (""id_location"" = @Original_id_location)) AND ((@IsNull_id_user = 1 AND ""id_user"" IS NULL) OR (""id_user"" = @Original_id_user)) AND ((@IsNull_id_card = 1 AND ""id_card"" IS NULL) OR (""id_card"" = @Original_id_card)) AND ((@IsNull_storno = 1 AND ""storno"" IS NULL) OR (""storno"" = @Original_storno)))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            parameter = new global::Npgsql.NpgsqlParameter();
            parameter.ParameterName = "@created";
            parameter.DbType = global::System.Data.DbType.DateTime;
            parameter.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Timestamp;
            parameter.IsNullable = true;
            parameter.SourceColumn = "created";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::Npgsql.NpgsqlParameter();
            parameter.ParameterName = "@id_location";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Integer;
            parameter.IsNullable = true;
            parameter.SourceColumn = "id_location";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::Npgsql.NpgsqlParameter();
            parameter.ParameterName = "@id_user";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Integer;
            parameter.IsNullable = true;
            parameter.SourceColumn = "id_user";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::Npgsql.NpgsqlParameter();
            parameter.ParameterName = "@id_card";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Integer;
            parameter.IsNullable = true;
            parameter.SourceColumn = "id_card";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::Npgsql.NpgsqlParameter();
            parameter.ParameterName = "@storno";
            parameter.DbType = global::System.Data.DbType.Boolean;
            parameter.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Boolean;
            parameter.IsNullable = true;
            parameter.SourceColumn = "storno";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::Npgsql.NpgsqlParameter();
            parameter.ParameterName = "@Original_id_bill";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Integer;
            parameter.IsNullable = true;
            parameter.SourceColumn = "id_bill";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::Npgsql.NpgsqlParameter();
            parameter.ParameterName = "@IsNull_created";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Integer;
            parameter.IsNullable = true;
            parameter.SourceColumn = "created";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::Npgsql.NpgsqlParameter();
            parameter.ParameterName = "@Original_created";
            parameter.DbType = global::System.Data.DbType.DateTime;
            parameter.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Timestamp;
            parameter.IsNullable = true;
            parameter.SourceColumn = "created";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::Npgsql.NpgsqlParameter();
            parameter.ParameterName = "@IsNull_id_location";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Integer;
            parameter.IsNullable = true;
            parameter.SourceColumn = "id_location";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::Npgsql.NpgsqlParameter();
            parameter.ParameterName = "@Original_id_location";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Integer;
            parameter.IsNullable = true;
            parameter.SourceColumn = "id_location";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::Npgsql.NpgsqlParameter();
            parameter.ParameterName = "@IsNull_id_user";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Integer;
            parameter.IsNullable = true;
            parameter.SourceColumn = "id_user";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::Npgsql.NpgsqlParameter();
            parameter.ParameterName = "@Original_id_user";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Integer;
            parameter.IsNullable = true;
            parameter.SourceColumn = "id_user";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::Npgsql.NpgsqlParameter();
            parameter.ParameterName = "@IsNull_id_card";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Integer;
            parameter.IsNullable = true;
            parameter.SourceColumn = "id_card";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::Npgsql.NpgsqlParameter();
            parameter.ParameterName = "@Original_id_card";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Integer;
            parameter.IsNullable = true;
            parameter.SourceColumn = "id_card";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::Npgsql.NpgsqlParameter();
            parameter.ParameterName = "@IsNull_storno";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Integer;
            parameter.IsNullable = true;
            parameter.SourceColumn = "storno";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::Npgsql.NpgsqlParameter();
            parameter.ParameterName = "@Original_storno";
            parameter.DbType = global::System.Data.DbType.Boolean;
            parameter.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Boolean;
            parameter.IsNullable = true;
            parameter.SourceColumn = "storno";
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
            this._commandCollection[0].CommandText = "SELECT        bills.id_bill, bills.created, bills.id_location, bills.id_user, " +
                "bills.id_card, bills.storno, users.name, users.surname, cards.uid, locations.name" +
                " AS locname\r\nFROM            bills INNER JOIN\r\n                         users" +
                " ON bills.id_user = users.id_user INNER JOIN\r\n                         locat" +
                "ions ON bills.id_location = locations.id_location INNER JOIN\r\n                " +
                "         cards ON bills.id_card = cards.id_card\r\nORDER BY bills.id_bill DESC";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(ValdaNoDataSet.billsDataTable dataTable) {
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
        public virtual ValdaNoDataSet.billsDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            ValdaNoDataSet.billsDataTable dataTable = new ValdaNoDataSet.billsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(ValdaNoDataSet.billsDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(ValdaNoDataSet dataSet) {
            return this.Adapter.Update(dataSet, "bills");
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
        public virtual int Delete(int Original_id_bill, System.Nullable<System.DateTime> Original_created, System.Nullable<int> Original_id_location, System.Nullable<int> Original_id_user, System.Nullable<int> Original_id_card, System.Nullable<bool> Original_storno) {
            ((global::Npgsql.NpgsqlParameter)(this.Adapter.DeleteCommand.Parameters[0])).Value = ((int)(Original_id_bill));
            if ((Original_created.HasValue == true)) {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.DeleteCommand.Parameters[1])).Value = ((object)(0));
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.DeleteCommand.Parameters[2])).Value = ((System.DateTime)(Original_created.Value));
            }
            else {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.DeleteCommand.Parameters[1])).Value = ((object)(1));
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.DeleteCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            if ((Original_id_location.HasValue == true)) {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = ((object)(0));
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = ((int)(Original_id_location.Value));
            }
            else {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = ((object)(1));
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            if ((Original_id_user.HasValue == true)) {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = ((object)(0));
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = ((int)(Original_id_user.Value));
            }
            else {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = ((object)(1));
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            if ((Original_id_card.HasValue == true)) {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = ((object)(0));
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = ((int)(Original_id_card.Value));
            }
            else {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = ((object)(1));
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = global::System.DBNull.Value;
            }
            if ((Original_storno.HasValue == true)) {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = ((object)(0));
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.DeleteCommand.Parameters[10])).Value = ((bool)(Original_storno.Value));
            }
            else {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = ((object)(1));
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.DeleteCommand.Parameters[10])).Value = global::System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            if (((this.Adapter.DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.DeleteCommand.Connection.Open();
            }
            try {
                int returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.DeleteCommand.Connection.Close();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(System.Nullable<System.DateTime> created, System.Nullable<int> id_location, System.Nullable<int> id_user, System.Nullable<int> id_card, System.Nullable<bool> storno) {

            if ((created.HasValue == true)) {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.InsertCommand.Parameters[0])).Value = ((System.DateTime)(created.Value));
            }
            else {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.InsertCommand.Parameters[0])).Value = global::System.DBNull.Value;
            }
            if ((id_location.HasValue == true)) {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = ((int)(id_location.Value));
            }
            else {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = global::System.DBNull.Value;
            }
            if ((id_user.HasValue == true)) {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = ((int)(id_user.Value));
            }
            else {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            if ((id_card.HasValue == true)) {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = ((int)(id_card.Value));
            }
            else {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            if ((storno.HasValue == true)) {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = ((bool)(storno.Value));
            }
            else {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            try {
                int returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(System.Nullable<System.DateTime> created, System.Nullable<int> id_location, System.Nullable<int> id_user, System.Nullable<int> id_card, System.Nullable<bool> storno, int Original_id_bill, System.Nullable<System.DateTime> Original_created, System.Nullable<int> Original_id_location, System.Nullable<int> Original_id_user, System.Nullable<int> Original_id_card, System.Nullable<bool> Original_storno) {
            if ((created.HasValue == true)) {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.UpdateCommand.Parameters[0])).Value = ((System.DateTime)(created.Value));
            }
            else {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.UpdateCommand.Parameters[0])).Value = global::System.DBNull.Value;
            }
            if ((id_location.HasValue == true)) {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = ((int)(id_location.Value));
            }
            else {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = global::System.DBNull.Value;
            }
            if ((id_user.HasValue == true)) {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = ((int)(id_user.Value));
            }
            else {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            if ((id_card.HasValue == true)) {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = ((int)(id_card.Value));
            }
            else {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            if ((storno.HasValue == true)) {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = ((bool)(storno.Value));
            }
            else {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            ((global::Npgsql.NpgsqlParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = ((int)(Original_id_bill));
            if ((Original_created.HasValue == true)) {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = ((object)(0));
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = ((System.DateTime)(Original_created.Value));
            }
            else {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = ((object)(1));
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = global::System.DBNull.Value;
            }
            if ((Original_id_location.HasValue == true)) {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = ((object)(0));
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = ((int)(Original_id_location.Value));
            }
            else {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = ((object)(1));
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = global::System.DBNull.Value;
            }
            if ((Original_id_user.HasValue == true)) {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = ((object)(0));
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = ((int)(Original_id_user.Value));
            }
            else {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = ((object)(1));
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = global::System.DBNull.Value;
            }
            if ((Original_id_card.HasValue == true)) {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = ((object)(0));
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = ((int)(Original_id_card.Value));
            }
            else {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = ((object)(1));
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = global::System.DBNull.Value;
            }
            if ((Original_storno.HasValue == true)) {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = ((object)(0));
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = ((bool)(Original_storno.Value));
            }
            else {
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = ((object)(1));
                ((global::Npgsql.NpgsqlParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = global::System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            try {
                int returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
        }
    }
}

#pragma warning restore 1591
