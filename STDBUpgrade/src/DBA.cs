using System;
using System.Data.SQLite;
using System.Data;

namespace Ixlano.ST
{
	public abstract class DBA
	{
		public string[] ColumnHeaders;

		public const int MAX_CHAR_STRING = 1024;
		public const int BYTE_CHAR_STRING = 255;

		protected string ConnectionString;

		public delegate void InitAdapterDelegate(SQLiteDataAdapter Adapter);

		public int RowsUpdated;

		public abstract string[] SetInitialValues();

		public DBA()
		{
			Clear();
		}

		public void Clear()
		{
			SelectString = string.Empty;
			InsertString = string.Empty;
			DeleteString = string.Empty;
			UpdateString = string.Empty;
			CreateString = string.Empty;
			TableName = string.Empty;
			PrimaryKey = string.Empty;
			ConnectionString = string.Empty;
		}

		public string CreateString
		{
			get;set;
		}

		public string SelectString
		{
			get;set;
		}

		public string InsertString
		{
			get;set;
		}

		public string UpdateString
		{
			get;set;
		}

		public string DeleteString
		{
			get;set;
		}

		public string TableName
		{
			get;set;
		}

		public string PrimaryKey
		{
			get;set;
		}

		public string ToString()
		{
			return TableName;
		}

		/// <summary>
		/// Creates a table on an SQLite database connection. Database connection is started and closed within this function.
		/// </summary>
		public void CreateTable(bool PopulateWithDefaults=true)
		{
			RowsUpdated = 0;

			using(SQLiteConnection cn = new SQLiteConnection(ConnectionString))
			{
				cn.Open();

				SQLiteCommand QueryCommand = new SQLiteCommand(CreateString, cn);
				RowsUpdated = QueryCommand.ExecuteNonQuery();

				if (PopulateWithDefaults)
				{
					string[] Commands = SetInitialValues();

					if (Commands != null)
					{
						foreach (string sqlCmd in Commands)
						{
							ExecCmd(sqlCmd);
						}
					}
				}

				QueryCommand.Dispose();

				cn.Close();
				cn.Dispose();
			}
		}

		/// <summary>
		/// Creates a command, selects all data belonging to a particular table from a provided SQLiteDataAdapter, and returns it as a DataTable.
		/// </summary>
		/// <param name="InitAdapterD">This class exists to avoid redundant code in other data classes' SelectTable functions. It requires a function InitAdapter to initialize the parameters as appropriate and dispose of them properly when viewed.</param>
		/// <returns>A DataTable of the selected table.</returns>
		public DataTable SelectTable(InitAdapterDelegate InitAdapterD)
		{
			DataTable dt = new DataTable(TableName);

			using(SQLiteConnection cn = new SQLiteConnection(ConnectionString))
			{
				cn.Open();

				using(SQLiteDataAdapter Adapter = new SQLiteDataAdapter())
				{
					Adapter.SelectCommand = new SQLiteCommand(SelectString, cn);
					Adapter.InsertCommand = new SQLiteCommand(InsertString, cn);
					Adapter.DeleteCommand = new SQLiteCommand(DeleteString, cn);
					Adapter.UpdateCommand = new SQLiteCommand(UpdateString, cn);

					InitAdapterD(Adapter);

					Adapter.Fill(dt);

					ResetAdapter(Adapter);
				}

				cn.Close();
				cn.Dispose();
			}

			return dt;
		}

		/// <summary>
		/// Updates a table (by insert, update, or delete), given an InitAdapter delegate function and a valid data table to update.
		/// </summary>
		/// <param name="InitAdapterD">A function that will initialize the correct (and likely changed) parameters for an SQLiteDataAdapter. </param>
		/// <param name="dt">The DataTable to be inserted, updated, or deleted. </param>
		public void UpdateTable(InitAdapterDelegate InitAdapterD, DataTable dt)
		{
			using(SQLiteConnection cn = new SQLiteConnection(ConnectionString))
			{
				cn.Open();

				using(SQLiteDataAdapter Adapter = new SQLiteDataAdapter())
				{
					try
					{
						Adapter.SelectCommand = new SQLiteCommand(SelectString, cn);
						Adapter.InsertCommand = new SQLiteCommand(InsertString, cn);
						Adapter.DeleteCommand = new SQLiteCommand(DeleteString, cn);
						Adapter.UpdateCommand = new SQLiteCommand(UpdateString, cn);

						InitAdapterD(Adapter);

						// Enclosed within a transaction to maintain data integrity.
						using(SQLiteTransaction sqlTransaction = cn.BeginTransaction())
						{
							try
							{
								Adapter.Update(dt);
								sqlTransaction.Commit();
							}
							catch (Exception e)
							{
								sqlTransaction.Rollback();
								throw e;
							}
						}

						ResetAdapter(Adapter);
					}
					catch (Exception e)
					{
						throw e;
					}
				}

				cn.Close();
				cn.Dispose();
			}
		}

		public void ExecCmd(string SqlCmd)
		{
			using(SQLiteConnection cn = new SQLiteConnection(ConnectionString))
			{
				cn.Open();

				using(SQLiteDataAdapter Adapter = new SQLiteDataAdapter())
				{
					SQLiteCommand QueryCommand = new SQLiteCommand(SqlCmd, cn);

					RowsUpdated = QueryCommand.ExecuteNonQuery();
					QueryCommand.Dispose();
					Adapter.Dispose();
				}

				cn.Close();
				cn.Dispose();
			}
		}

		// This function does NOT serve to allow recovery from an exception thrown while using it.
		// Instead, it mitigates the problem of having too little handles in a session.
		public void ResetAdapter(SQLiteDataAdapter Adapter)
		{
			if (Adapter.SelectCommand != null)
				Adapter.SelectCommand.Dispose();
			if (Adapter.InsertCommand != null)
				Adapter.InsertCommand.Dispose();
			if (Adapter.UpdateCommand != null)
				Adapter.UpdateCommand.Dispose();
			if (Adapter.DeleteCommand != null)
				Adapter.DeleteCommand.Dispose();
			if (Adapter != null)
				Adapter.Dispose();
		}
	}
}
