/*
 * Reads, inserts, updates and deletes rows of the PostgreSQL locations table through Npgsql and
 * moves them between the database and the typed locationsDataTable. One connection is built lazily
 * from the ValdaNoConnectionString1 setting and shared by two things: a data adapter that holds
 * the insert, update and delete commands, and a one-element command array that holds a select
 * filtered by event id. Fill and GetData put that select onto the adapter before each read. The
 * Update overloads pass changed rows to the adapter, which picks a command by row state. Delete,
 * Insert and the scalar Update set parameters by position and open the shared connection only for
 * the call. Update and delete match on the row's original values, so they affect zero rows if the
 * stored row has changed.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.CodeDom.Compiler;
using System.ComponentModel.Design;
using System.Data.Common;
using Npgsql;

namespace ValdaNo.ValdaNoDataSetTableAdapters
{
    /// <summary>
    /// Table adapter for the locations table. Every member reaches the database through the lazily
    /// created Adapter, Connection and CommandCollection properties, so all commands share one
    /// connection and, when set, one transaction.
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.ToolboxItem(true)]
    [System.ComponentModel.DataObjectAttribute(true)]
    [System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class locationsTableAdapter : System.ComponentModel.Component
    {
        /// <summary>
        /// Created on first use of Adapter. It holds the insert, update and delete commands, and
        /// Fill or GetData give it the select command before each read.
        /// </summary>
        private NpgsqlDataAdapter _adapter;
        /// <summary>
        /// Shared by every command. It is either assigned through Connection or created from
        /// settings by whichever lazy initialiser runs first.
        /// </summary>
        private NpgsqlConnection _connection;
        /// <summary>
        /// Null until assigned. When assigned, it is pushed into every command so that they run
        /// inside it.
        /// </summary>
        private NpgsqlTransaction _transaction;
        /// <summary>
        /// Holds a single entry: the select of locations for one event id.
        /// </summary>
        private NpgsqlCommand[] _commandCollection;
        /// <summary>
        /// When true, Fill empties the target table before loading it.
        /// </summary>
        private bool _clearBeforeFill;

        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        public locationsTableAdapter()
        {
            // By default Fill replaces the table contents. Set this to false to add fetched rows
            // to those already loaded.
            ClearBeforeFill = true;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        protected internal NpgsqlDataAdapter Adapter => _adapter ?? (_adapter = InitAdapter());

        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        internal NpgsqlConnection Connection
        {
            // A connection is created from settings only if none was assigned before first use.
            get => _connection ?? (_connection = InitConnection());
            set
            {
                // The field is stored first. If reading Adapter or CommandCollection below
                // triggers their initialisation, the new commands then pick up this connection
                // instead of building one from settings.
                _connection = value;
                if (Adapter.InsertCommand != null)
                {
                    Adapter.InsertCommand.Connection = value;
                }
                if (Adapter.DeleteCommand != null)
                {
                    Adapter.DeleteCommand.Connection = value;
                }
                if (Adapter.UpdateCommand != null)
                {
                    Adapter.UpdateCommand.Connection = value;
                }
                // The select command is retargeted as well. Fill and GetData copy it onto the
                // adapter on every call, so it would otherwise keep the old connection.
                for (int i = 0; i < CommandCollection.Length; i++)
                {
                    if (CommandCollection[i] != null)
                    {
                        CommandCollection[i].Connection = value;
                    }
                }
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        internal NpgsqlTransaction Transaction
        {
            get => _transaction;
            set
            {
                // Every command gets the same value, and null detaches them all. Fill, GetData,
                // the Update overloads and the direct Delete, Insert and Update calls then all run
                // within this transaction.
                _transaction = value;
                for (int i = 0; i < CommandCollection.Length; i++)
                {
                    CommandCollection[i].Transaction = _transaction;
                }
                if (Adapter != null && Adapter.DeleteCommand != null)
                {
                    Adapter.DeleteCommand.Transaction = _transaction;
                }
                if (Adapter != null && Adapter.InsertCommand != null)
                {
                    Adapter.InsertCommand.Transaction = _transaction;
                }
                if (Adapter != null && Adapter.UpdateCommand != null)
                {
                    Adapter.UpdateCommand.Transaction = _transaction;
                }
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        protected NpgsqlCommand[] CommandCollection => _commandCollection ?? (_commandCollection = InitCommandCollection());

        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        public bool ClearBeforeFill
        {
            get => _clearBeforeFill;
            set => _clearBeforeFill = value;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        private NpgsqlDataAdapter InitAdapter()
        {
            // Maps the provider's default result name "Table" to the locations data table, with
            // each column mapped to the same name. The three write commands are then attached.
            NpgsqlDataAdapter adapter = new NpgsqlDataAdapter();
            DataTableMapping mapping = new DataTableMapping();
            mapping.SourceTable = "Table";
            mapping.DataSetTable = "locations";
            mapping.ColumnMappings.Add("id_location", "id_location");
            mapping.ColumnMappings.Add("name", "name");
            mapping.ColumnMappings.Add("id_event", "id_event");
            adapter.TableMappings.Add(mapping);
            // Delete matches on id_location and on the original name and id_event. A row changed
            // since it was read is therefore not deleted, and zero rows are affected. Each
            // nullable column has an IsNull flag: with flag 1 the column must be NULL, with flag 0
            // it must equal the original value.
            adapter.DeleteCommand = new NpgsqlCommand();
            adapter.DeleteCommand.Connection = _connection ?? (_connection = InitConnection());
            adapter.DeleteCommand.CommandText = "DELETE FROM \"ValdaNo\".\"public\".\"locations\" WHERE ((\"id_location\" = @Original_id_location) AND ((@IsNull_name = 1 AND \"name\" IS NULL) OR (\"name\" = @Original_name)) AND ((@IsNull_id_event = 1 AND \"id_event\" IS NULL) OR (\"id_event\" = @Original_id_event)))";
            adapter.DeleteCommand.CommandType = CommandType.Text;
            // Parameters are added in the order Delete(int, string, int?) addresses them by index:
            // 0 is id_location, 1 and 2 are the name flag and value, and 3 and 4 are the id_event
            // flag and value. Reordering them breaks that method.
            NpgsqlParameter p = new NpgsqlParameter();
            p.ParameterName = "@Original_id_location";
            p.DbType = DbType.Int32;
            p.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Integer;
            p.IsNullable = true;
            p.SourceColumn = "id_location";
            p.SourceVersion = DataRowVersion.Original;
            adapter.DeleteCommand.Parameters.Add(p);
            p = new NpgsqlParameter();
            p.ParameterName = "@IsNull_name";
            p.DbType = DbType.Int32;
            p.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Integer;
            p.IsNullable = true;
            p.SourceColumn = "name";
            p.SourceVersion = DataRowVersion.Original;
            // With SourceColumnNullMapping, the adapter sets this flag to 1 when the row's
            // original name is null and to 0 otherwise. That value drives the IsNull test in the
            // WHERE clause.
            p.SourceColumnNullMapping = true;
            adapter.DeleteCommand.Parameters.Add(p);
            p = new NpgsqlParameter();
            p.ParameterName = "@Original_name";
            p.DbType = DbType.String;
            p.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Varchar;
            p.IsNullable = true;
            p.SourceColumn = "name";
            p.SourceVersion = DataRowVersion.Original;
            adapter.DeleteCommand.Parameters.Add(p);
            p = new NpgsqlParameter();
            p.ParameterName = "@IsNull_id_event";
            p.DbType = DbType.Int32;
            p.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Integer;
            p.IsNullable = true;
            p.SourceColumn = "id_event";
            p.SourceVersion = DataRowVersion.Original;
            p.SourceColumnNullMapping = true;
            adapter.DeleteCommand.Parameters.Add(p);
            p = new NpgsqlParameter();
            p.ParameterName = "@Original_id_event";
            p.DbType = DbType.Int32;
            p.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Integer;
            p.IsNullable = true;
            p.SourceColumn = "id_event";
            p.SourceVersion = DataRowVersion.Original;
            adapter.DeleteCommand.Parameters.Add(p);
            // Insert supplies only name and id_event and leaves id_location to the database. Its
            // parameters read the row's current values, since no SourceVersion is set.
            adapter.InsertCommand = new NpgsqlCommand();
            adapter.InsertCommand.Connection = _connection ?? (_connection = InitConnection());
            adapter.InsertCommand.CommandText = "INSERT INTO \"ValdaNo\".\"public\".\"locations\" (\"name\", \"id_event\") VALUES (@name, @id_event)";
            adapter.InsertCommand.CommandType = CommandType.Text;
            p = new NpgsqlParameter();
            p.ParameterName = "@name";
            p.DbType = DbType.String;
            p.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Varchar;
            p.IsNullable = true;
            p.SourceColumn = "name";
            adapter.InsertCommand.Parameters.Add(p);
            p = new NpgsqlParameter();
            p.ParameterName = "@id_event";
            p.DbType = DbType.Int32;
            p.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Integer;
            p.IsNullable = true;
            p.SourceColumn = "id_event";
            adapter.InsertCommand.Parameters.Add(p);
            // Update sets the two data columns from current values and reuses the delete's
            // original-value WHERE clause. Parameters are ordered 0 name, 1 id_event, 2 original
            // id_location, then the name flag and value at 3 and 4 and the id_event flag and value
            // at 5 and 6. The scalar Update relies on these indices.
            adapter.UpdateCommand = new NpgsqlCommand();
            adapter.UpdateCommand.Connection = _connection ?? (_connection = InitConnection());
            adapter.UpdateCommand.CommandText = "UPDATE \"ValdaNo\".\"public\".\"locations\" SET \"name\" = @name, \"id_event\" = @id_event WHERE ((\"id_location\" = @Original_id_location) AND ((@IsNull_name = 1 AND \"name\" IS NULL) OR (\"name\" = @Original_name)) AND ((@IsNull_id_event = 1 AND \"id_event\" IS NULL) OR (\"id_event\" = @Original_id_event)))";
            adapter.UpdateCommand.CommandType = CommandType.Text;
            p = new NpgsqlParameter();
            p.ParameterName = "@name";
            p.DbType = DbType.String;
            p.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Varchar;
            p.IsNullable = true;
            p.SourceColumn = "name";
            adapter.UpdateCommand.Parameters.Add(p);
            p = new NpgsqlParameter();
            p.ParameterName = "@id_event";
            p.DbType = DbType.Int32;
            p.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Integer;
            p.IsNullable = true;
            p.SourceColumn = "id_event";
            adapter.UpdateCommand.Parameters.Add(p);
            p = new NpgsqlParameter();
            p.ParameterName = "@Original_id_location";
            p.DbType = DbType.Int32;
            p.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Integer;
            p.IsNullable = true;
            p.SourceColumn = "id_location";
            p.SourceVersion = DataRowVersion.Original;
            adapter.UpdateCommand.Parameters.Add(p);
            p = new NpgsqlParameter();
            p.ParameterName = "@IsNull_name";
            p.DbType = DbType.Int32;
            p.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Integer;
            p.IsNullable = true;
            p.SourceColumn = "name";
            p.SourceVersion = DataRowVersion.Original;
            p.SourceColumnNullMapping = true;
            adapter.UpdateCommand.Parameters.Add(p);
            p = new NpgsqlParameter();
            p.ParameterName = "@Original_name";
            p.DbType = DbType.String;
            p.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Varchar;
            p.IsNullable = true;
            p.SourceColumn = "name";
            p.SourceVersion = DataRowVersion.Original;
            adapter.UpdateCommand.Parameters.Add(p);
            p = new NpgsqlParameter();
            p.ParameterName = "@IsNull_id_event";
            p.DbType = DbType.Int32;
            p.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Integer;
            p.IsNullable = true;
            p.SourceColumn = "id_event";
            p.SourceVersion = DataRowVersion.Original;
            p.SourceColumnNullMapping = true;
            adapter.UpdateCommand.Parameters.Add(p);
            p = new NpgsqlParameter();
            p.ParameterName = "@Original_id_event";
            p.DbType = DbType.Int32;
            p.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Integer;
            p.IsNullable = true;
            p.SourceColumn = "id_event";
            p.SourceVersion = DataRowVersion.Original;
            adapter.UpdateCommand.Parameters.Add(p);
            return adapter;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        private NpgsqlConnection InitConnection()
        {
            NpgsqlConnection connection = new NpgsqlConnection();
            // Only the connection string is set here. The connection stays closed until a fill or
            // a command opens it.
            connection.ConnectionString = Properties.Settings.Default.ValdaNoConnectionString1;
            return connection;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        private NpgsqlCommand[] InitCommandCollection()
        {
            // A single select returning id_location, name and id_event for rows whose id_event
            // equals the one parameter.
            NpgsqlCommand[] commandCollection = new NpgsqlCommand[1];
            commandCollection[0] = new NpgsqlCommand();
            commandCollection[0].Connection = _connection ?? (_connection = InitConnection());
            commandCollection[0].CommandText = @"SELECT        id_location, name, id_event
FROM            locations
WHERE        (id_event = @Id_Event)";
            commandCollection[0].CommandType = CommandType.Text;
            // Fill and GetData reach this parameter as index 0, so it must stay first.
            NpgsqlParameter p = new NpgsqlParameter();
            p.ParameterName = @"Id_Event";
            p.DbType = DbType.Int32;
            p.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Integer;
            p.Size = 1024;
            p.IsNullable = true;
            p.SourceColumn = @"id_event";
            commandCollection[0].Parameters.Add(p);
            return commandCollection;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(ValdaNoDataSet.locationsDataTable dataTable, int? Id_Event)
        {
            // The select is reassigned on every call, so the adapter reads with whatever
            // connection and transaction the command currently carries.
            Adapter.SelectCommand = CommandCollection[0];
            if ((Id_Event.HasValue == true))
            {
                Adapter.SelectCommand.Parameters[0].Value = ((int)(Id_Event.Value));
            }
            else
            {
                // A null id is sent as DBNull rather than being skipped, so the parameter always
                // holds a value.
                Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((ClearBeforeFill == true))
            {
                // Only the in-memory rows are removed, and the fill then reloads the table from
                // the query result.
                dataTable.Clear();
            }
            // The adapter opens the connection if it is closed and closes it again afterwards. A
            // connection that was already open is left open.
            int returnValue = Adapter.Fill(dataTable);
            return returnValue;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual ValdaNoDataSet.locationsDataTable GetData(int? Id_Event)
        {
            Adapter.SelectCommand = CommandCollection[0];
            if ((Id_Event.HasValue == true))
            {
                Adapter.SelectCommand.Parameters[0].Value = ((int)(Id_Event.Value));
            }
            else
            {
                Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            ValdaNoDataSet.locationsDataTable dataTable = new ValdaNoDataSet.locationsDataTable();
            Adapter.Fill(dataTable);
            return dataTable;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(ValdaNoDataSet.locationsDataTable dataTable)
        {
            return Adapter.Update(dataTable);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(ValdaNoDataSet dataSet)
        {
            return Adapter.Update(dataSet, "locations");
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(DataRow dataRow)
        {
            return Adapter.Update(new DataRow[] {
                        dataRow});
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(DataRow[] dataRows)
        {
            return Adapter.Update(dataRows);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(int Original_id_location, string Original_name, int? Original_id_event)
        {
            Adapter.DeleteCommand.Parameters[0].Value = ((int)(Original_id_location));
            // A null original name selects the IS NULL branch. Any other string, including an
            // empty one, is compared for equality.
            if (Original_name == null)
            {
                Adapter.DeleteCommand.Parameters[1].Value = ((object)(1));
                Adapter.DeleteCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            else
            {
                Adapter.DeleteCommand.Parameters[1].Value = ((object)(0));
                Adapter.DeleteCommand.Parameters[2].Value = ((string)(Original_name));
            }
            // The flag values are reversed relative to HasValue: 0 means a value is supplied, and
            // 1 means the column must be NULL.
            if ((Original_id_event.HasValue == true))
            {
                Adapter.DeleteCommand.Parameters[3].Value = ((object)(0));
                Adapter.DeleteCommand.Parameters[4].Value = ((int)(Original_id_event.Value));
            }
            else
            {
                Adapter.DeleteCommand.Parameters[3].Value = ((object)(1));
                Adapter.DeleteCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            // The earlier state is kept so that the finally block closes the connection only if
            // this method opened it. A connection the caller opened, for example one carrying a
            // transaction, stays open.
            ConnectionState previousConnectionState = Adapter.DeleteCommand.Connection.State;
            // State is tested for the Open bit, so a connection that is already open is not opened
            // a second time.
            if (((Adapter.DeleteCommand.Connection.State & ConnectionState.Open) 
                        != ConnectionState.Open))
            {
                Adapter.DeleteCommand.Connection.Open();
            }
            try
            {
                int returnValue = Adapter.DeleteCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally
            {
                // The finally block also runs when ExecuteNonQuery throws, so a failed delete does
                // not leave behind a connection opened here.
                if ((previousConnectionState == ConnectionState.Closed))
                {
                    Adapter.DeleteCommand.Connection.Close();
                }
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(string name, int? id_event)
        {
            if (name == null)
            {
                Adapter.InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            else
            {
                Adapter.InsertCommand.Parameters[0].Value = ((string)(name));
            }
            if ((id_event.HasValue == true))
            {
                Adapter.InsertCommand.Parameters[1].Value = ((int)(id_event.Value));
            }
            else
            {
                Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            // Uses the same open-and-restore handling as Delete: the connection is opened only if
            // closed, and closed again only in that case.
            ConnectionState previousConnectionState = Adapter.InsertCommand.Connection.State;
            if (((Adapter.InsertCommand.Connection.State & ConnectionState.Open) 
                        != ConnectionState.Open))
            {
                Adapter.InsertCommand.Connection.Open();
            }
            try
            {
                int returnValue = Adapter.InsertCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally
            {
                if ((previousConnectionState == ConnectionState.Closed))
                {
                    Adapter.InsertCommand.Connection.Close();
                }
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute(), System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(string name, int? id_event, int Original_id_location, string Original_name, int? Original_id_event)
        {
            // Parameters 0 and 1 take the new values, with null becoming DBNull.
            if (name == null)
            {
                Adapter.UpdateCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            else
            {
                Adapter.UpdateCommand.Parameters[0].Value = ((string)(name));
            }
            if ((id_event.HasValue == true))
            {
                Adapter.UpdateCommand.Parameters[1].Value = ((int)(id_event.Value));
            }
            else
            {
                Adapter.UpdateCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            // From index 2 on, the parameters carry the original values under the same flag rule
            // as Delete. A null original gets flag 1 plus DBNull, and any other value gets flag 0
            // plus the value.
            Adapter.UpdateCommand.Parameters[2].Value = ((int)(Original_id_location));
            if (Original_name == null)
            {
                Adapter.UpdateCommand.Parameters[3].Value = ((object)(1));
                Adapter.UpdateCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            else
            {
                Adapter.UpdateCommand.Parameters[3].Value = ((object)(0));
                Adapter.UpdateCommand.Parameters[4].Value = ((string)(Original_name));
            }
            if ((Original_id_event.HasValue == true))
            {
                Adapter.UpdateCommand.Parameters[5].Value = ((object)(0));
                Adapter.UpdateCommand.Parameters[6].Value = ((int)(Original_id_event.Value));
            }
            else
            {
                Adapter.UpdateCommand.Parameters[5].Value = ((object)(1));
                Adapter.UpdateCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            // The connection is opened only if it was closed, and the finally block below closes
            // it only in that case.
            ConnectionState previousConnectionState = Adapter.UpdateCommand.Connection.State;
            if (((Adapter.UpdateCommand.Connection.State & ConnectionState.Open) 
                        != ConnectionState.Open))
            {
                Adapter.UpdateCommand.Connection.Open();
            }
            try
            {
                int returnValue = Adapter.UpdateCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally
            {
                if ((previousConnectionState == ConnectionState.Closed))
                {
                    Adapter.UpdateCommand.Connection.Close();
                }
            }
        }
    }
}
