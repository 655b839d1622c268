/*
 * Extends the base route-detail record with three lazily computed and cached totals for one route
 * detail: imported meter count, exception meter count and total consumption. Each getter checks
 * its -1 sentinel, then runs a query only when ReadingImportMeterDetails is non-null. The query
 * comes from a Build…Query method, which picks SQL Server or Oracle syntax by PlatformVendor and
 * hands the text to ExecuteQuery, which runs it through DataServices.ExecSQL. A failed Result
 * becomes a ResultException after the value is cached. Add, Update and Delete wrap the base
 * internal operations in named transactions.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using Welririx.Core.Business;
using Welririx.Core.Logging;
using Welririx.Core;
using System.Data.SqlClient;
using Welririx.Core.Data;
using System.Text;

namespace Welririx.MeterManagement.Water
{
    [Serializable]
    public class ReadingImportRouteDetail : ReadingImportRouteDetailBase, IReadingImportRouteDetail
    {
        #region Constructor
        public ReadingImportRouteDetail()
            : base()
        {
        }

        /// <summary>
        /// Deserialization constructor; passes the serialized state to the base so the
        /// [Serializable] class can be restored.
        /// </summary>
        public ReadingImportRouteDetail(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region Methods

        /// <summary>
        /// Computed Property
        /// to know whether route detail has any meter details with exceptions
        /// if exception meters are more than default, return Y, else N
        /// </summary>
        public char HasImportException
        {
            get
            {
                // Yields 'Y' only when ExceptionMeters is strictly greater than
                // NullDefault.IntDefault, otherwise 'N'. Reading this can therefore run the
                // exception count query on first access and can throw ResultException.
                char hasImportException = 'N';
                if (ExceptionMeters > NullDefault.IntDefault)
                {
                    hasImportException = 'Y';
                }
                return hasImportException;
            }
        }

        /// <summary>
        /// Imported Meters are the meter detail records of this route detail
        /// that have neither an exception type nor an unhandled exception description.
        /// </summary>
        int m_ReadingImportImportedMeterCount = -1;
        public int ImportedMeters
        {
            get
            {
                // -1 marks "not loaded yet". Once a count is stored it is returned for the life of
                // the object, so later changes to the meter detail rows are not seen by this
                // instance.
                if (m_ReadingImportImportedMeterCount != -1)
                {
                    return m_ReadingImportImportedMeterCount;
                }

                // With no ReadingImportMeterDetails, no query runs and -1 is returned, so a later
                // read tries again.
                if (ReadingImportMeterDetails != null)
                {
                    int importedMeters = NullDefault.IntDefault;
                    Result result = Result.Success;
                    result += BuildImportedMeterQuery(out importedMeters);
                    // The count is stored before the success check, so a failed query still
                    // replaces the sentinel with the count it produced. Unless that value is -1,
                    // later reads return it without throwing again.
                    m_ReadingImportImportedMeterCount = importedMeters;
                    if (!result.IsSuccess)
                    {
                        throw new ResultException(result);
                    }
                }
                return m_ReadingImportImportedMeterCount;
            }
        }

        /// <summary>
        /// This function builds a query 
        /// queryfor data records (count) --based on the platform database -
        /// for imported meters
        /// </summary>
        private Result BuildImportedMeterQuery(out int importedMeterCount)
        {
            Result result = Result.Success;

            importedMeterCount = NullDefault.IntDefault;
            StringBuilder queryBuilder = new StringBuilder();

            // Only SQL and ORACLE vendors add text. Any other vendor leaves the builder empty, and
            // the empty string is still passed to ExecuteQuery.
            if (this.UserInfo.GetProvider().PlatformVendor == PlatformVendor.SQL)
            {
                queryBuilder.Append(" Select  ");
                queryBuilder.Append(" Count(READINGIMPORTMETERDTLKEY) AS TOTALCOUNT ");
                queryBuilder.Append(" From  ");
                queryBuilder.Append(" Metermanagement_Water.ReadingImportMeterDetail  ");
                queryBuilder.Append(" Where  ");
                // A row counts as imported when EXCEPTIONTYPE is null or 0 and UNHANDLEDEXCEPDESC
                // is null or empty. For example, a row with type 0 and description '' counts, but
                // a row with type 2 does not. LEN ignores trailing spaces, so a description of
                // only spaces also counts as empty.
                queryBuilder.Append(" ( Isnull( EXCEPTIONTYPE, 0 ) = 0 AND len( Isnull(UNHANDLEDEXCEPDESC,'')) = 0 ) AND ");
                // The route detail key is appended as a literal, limiting the count to this route
                // detail's meter rows.
                queryBuilder.Append(" READINGIMPORTROUTEDTLKEY =  " + ReadingImportRouteDetailKey);
            }
            else if (this.UserInfo.GetProvider().PlatformVendor == PlatformVendor.ORACLE)
            {
                queryBuilder.Append(" Select  ");
                queryBuilder.Append(" Count(READINGIMPORTMETERDTLKEY)  AS TOTALCOUNT ");
                queryBuilder.Append(" From  ");
                queryBuilder.Append(" Metermanagement_Water.ReadingImportMeterDetail  ");
                queryBuilder.Append(" Where  ");
                // Oracle form of the same test. NVL stands in for Isnull, and Trim(...) IS NULL
                // catches null, empty and all-space descriptions, because Oracle treats an empty
                // string as NULL.
                queryBuilder.Append(" ( NVL(EXCEPTIONTYPE,0) = 0 AND Trim(UNHANDLEDEXCEPDESC) IS NULL ) AND ");
                queryBuilder.Append(" READINGIMPORTROUTEDTLKEY =  " + ReadingImportRouteDetailKey);

            }

            string sQuery = queryBuilder.ToString();
            DataTable dataTable = new DataTable();
            // result is still Success here, so the query always runs.
            if (result.IsSuccess)
            {
                result += ExecuteQuery(sQuery, out dataTable);
                // COUNT without GROUP BY returns a single row. If any other row count comes back,
                // including the empty table from a failed ExecuteQuery, the out value keeps its
                // default.
                if (dataTable.Rows.Count == 1)
                {
                    importedMeterCount = Converter.CastToInt(dataTable.Rows[0]["TOTALCOUNT"]);
                }
            }
            return result;
        }

        /// <summary>
        /// This function builds a query 
        /// queryfor data records (count) --based on the platform database -
        /// for exception meters
        /// </summary>
        private Result BuildExceptionMeterQuery(out int exceptionMeterCount)
        {
            Result result = Result.Success;

            exceptionMeterCount = NullDefault.IntDefault;
            StringBuilder queryBuilder = new StringBuilder();

            if (this.UserInfo.GetProvider().PlatformVendor == PlatformVendor.SQL)
            {
                queryBuilder.Append(" Select  ");
                queryBuilder.Append(" Count(READINGIMPORTMETERDTLKEY) AS TOTALCOUNT ");
                queryBuilder.Append(" From  ");
                queryBuilder.Append(" Metermanagement_Water.ReadingImportMeterDetail  ");
                queryBuilder.Append(" Where  ");
                // A row counts here when its type is positive or its description is non-blank. A
                // null or zero type with a blank description is counted as imported instead, and a
                // negative type with a blank description falls in neither count.
                queryBuilder.Append("( Isnull(EXCEPTIONTYPE,0) > 0 or len(Isnull(UNHANDLEDEXCEPDESC,'')) > 0 ) AND ");
                queryBuilder.Append(" READINGIMPORTROUTEDTLKEY =  " + ReadingImportRouteDetailKey);
            }
            else if (this.UserInfo.GetProvider().PlatformVendor == PlatformVendor.ORACLE)
            {
                queryBuilder.Append(" Select  ");
                queryBuilder.Append(" Count(READINGIMPORTMETERDTLKEY) AS TOTALCOUNT ");
                queryBuilder.Append(" From  ");
                queryBuilder.Append(" Metermanagement_Water.ReadingImportMeterDetail  ");
                queryBuilder.Append(" Where  ");
                // Oracle form of the exception test, using NVL and TRIM(...) IS NOT NULL in place
                // of Isnull and len.
                queryBuilder.Append(" ( NVL(EXCEPTIONTYPE,0) > 0 or TRIM(UNHANDLEDEXCEPDESC) IS NOT NULL ) AND ");
                queryBuilder.Append(" READINGIMPORTROUTEDTLKEY =  " + ReadingImportRouteDetailKey);
            }

            string sQuery = queryBuilder.ToString();
            DataTable dataTable = new DataTable();
            if (result.IsSuccess)
            {
                result += ExecuteQuery(sQuery, out dataTable);
                if (dataTable.Rows.Count == 1)
                {
                    exceptionMeterCount = Converter.CastToInt(dataTable.Rows[0]["TOTALCOUNT"]);
                }
            }
            return result;
        }

        /// <summary>
        /// This function builds a query 
        /// for the total consumption of the imported readings
        /// </summary>
        private Result BuildConsumptionQuery(out double consumption)
        {
            Result result = Result.Success;

            consumption = NullDefault.DoubleDefault;
            StringBuilder queryBuilder = new StringBuilder();

            //For reusability, this query will be same for both the platforms
            queryBuilder.Append(" Select  ");
            // Adds the two usage columns for each reading. If either is null for a row, that row's
            // sum is null and SUM skips it.
            queryBuilder.Append("    Sum( BLUSAGECUBICFT + HIGHBLUSAGEINCUBICFEET ) CONSUMPTION  ");
            queryBuilder.Append(" From  ");
            queryBuilder.Append("    AssetManagement_Water.MeterReading  ");
            queryBuilder.Append(" Where  ");
            // The IN list over DISTINCT keys counts each MeterReading once, even when several
            // meter detail rows of this route point at the same ReadingKey. Only keys greater than
            // 1 are included.
            queryBuilder.Append("    ReadingKey in ");
            queryBuilder.Append("    ( ");
            queryBuilder.Append("        Select ");
            queryBuilder.Append("            Distinct ReadingKey ");
            queryBuilder.Append("        From ");
            queryBuilder.Append("            MeterManagement_Water.ReadingImportMeterDetail ");
            queryBuilder.Append("        Where ReadingKey > 1 AND ");
            queryBuilder.Append("            ReadingImportRouteDtlkey = " + ReadingImportRouteDetailKey);
            queryBuilder.Append("     )     ");

            string sQuery = queryBuilder.ToString();
            DataTable dataTable = new DataTable();
            // Unlike the count builders, this call has no IsSuccess guard; it runs
            // unconditionally.
            result += ExecuteQuery(sQuery, out dataTable);
            if (dataTable.Rows.Count == 1)
            {
                // The aggregate returns one row. The value is read only in that case; otherwise
                // consumption stays at NullDefault.DoubleDefault.
                consumption = Converter.CastToDouble(dataTable.Rows[0]["CONSUMPTION"]);
            }
            return result;
        }

        /// <summary>
        /// Shared runner for the three builders. It always sets p_DataTable, starting with an empty
        /// table, so callers can test Rows.Count without a null check even when the query fails.
        /// </summary>
        private Result ExecuteQuery(string p_sQuery, out DataTable p_DataTable)
        {
            Result result = Result.Success;
            p_DataTable = new DataTable();
            try
            {
                // No parameters are passed because every value is already concatenated into the
                // query text.
                DBParameterCollection _parameterCollection = null;
                DataSet _dataSet = null;
                result += DataServices.ExecSQL(this.UserInfo.GetProvider(), p_sQuery, _parameterCollection, ref _dataSet);
                if (result.IsSuccess)
                {
                    // Copy() detaches the first result table from the DataSet, and only that first
                    // table is returned.
                    p_DataTable = _dataSet.Tables[0].Copy();
                }
                else
                {
                    // A failed ExecSQL keeps its own Result and adds error 4525999; p_DataTable
                    // stays empty.
                    result += new Result(this, 4525999, ResultSeverity.Error,
                        "Error occurred while excecuting the Query");
                }
            }
            catch (Exception e)
            {
                // Any thrown exception, including a missing result table, is caught here and
                // returned as an error Result carrying the exception, not rethrown.
                result += new Result(this, 4525999, ResultSeverity.Error, "Error occurred while getting Current Reading records", e);
            }
            return result;
        }
        #endregion

        /// <summary>
        /// This property returns a count for
        /// meters with some exceptions
        /// </summary>
        int m_ReadingImportExceptionMeterCount = -1;
        public int ExceptionMeters
        {
            get
            {
                // Same cache-then-query pattern as ImportedMeters, with its own -1 sentinel.
                // HasImportException reads this value.
                if (m_ReadingImportExceptionMeterCount != -1)
                {
                    return m_ReadingImportExceptionMeterCount;
                }

                if (ReadingImportMeterDetails != null)
                {
                    int exceptionMeters = NullDefault.IntDefault;
                    Result result = Result.Success;
                    result += BuildExceptionMeterQuery(out exceptionMeters);
                    m_ReadingImportExceptionMeterCount = exceptionMeters;
                    if (!result.IsSuccess)
                    {
                        throw new ResultException(result);
                    }
                }
                return m_ReadingImportExceptionMeterCount;
            }
        }

        /// <summary>
        ///  calculate and return the total consumption for given
        ///  route detail id.
        /// </summary>
        double m_Consumption = -1;
        public double Consumption
        {
            get
            {
                // -1 is exactly representable as a double, so this equality check reliably detects
                // the unloaded state.
                if (m_Consumption != -1)
                {
                    return m_Consumption;
                }

                if (ReadingImportMeterDetails != null)
                {
                    // This starting value is overwritten, since BuildConsumptionQuery must assign
                    // its out parameter.
                    double consumption = NullDefault.IntDefault;
                    Result result = Result.Success;
                    result += BuildConsumptionQuery(out consumption);
                    m_Consumption = consumption;
                    if (!result.IsSuccess)
                    {
                        throw new ResultException(result);
                    }
                }
                return m_Consumption;
            }
        }

        /// <summary>
        /// Overides Add() of the base class
        /// </summary>
        public override Result Add()
        {
            // If BeginTransaction fails, AddInternal is never called and that failure is returned.
            // On success the commit Result replaces result (=). On failure the rollback Result is
            // appended (+=), so the original AddInternal errors are kept.
            Result result = Result.Success;
            string tranScopeName = "AddReadingImportRouteDetail";
            result = base.BeginTransaction(tranScopeName);
            if (result.IsSuccess)
            {
                try
                {
                    result = base.AddInternal();

                    if (result.IsSuccess)
                        result = base.CommitTransaction(tranScopeName);
                    else
                        result += base.RollBackTransaction(tranScopeName);

                }
                catch (Exception exception)
                {
                    // A thrown exception rolls the transaction back and adds error 2031 with the
                    // exception attached.
                    result += base.RollBackTransaction(tranScopeName);
                    result += new Result(2031, ResultSeverity.Error, exception);
                }
            }

            return result;
        }

        /// <summary>
        /// Overides Update() of the base class
        /// </summary>
        public override Result Update()
        {
            // Same transaction pattern as Add around UpdateInternal. A thrown exception rolls back
            // and adds error 2032.
            Result result = Result.Success;
            string tranScopeName = "UpdateReadingImpRouteDetail";
            result = base.BeginTransaction(tranScopeName);
            if (result.IsSuccess)
            {
                try
                {
                    result = base.UpdateInternal();

                    if (result.IsSuccess)
                        result = base.CommitTransaction(tranScopeName);
                    else
                        result += base.RollBackTransaction(tranScopeName);

                }
                catch (Exception exception)
                {
                    result += base.RollBackTransaction(tranScopeName);
                    result += new Result(2032, ResultSeverity.Error, exception);
                }
            }

            return result;
        }

        /// <summary>
        /// Overides Delete() of the base class
        /// </summary>
        public override Result Delete()
        {
            // Same transaction pattern as Add around DeleteInternal. A thrown exception rolls back
            // and adds error 2033.
            Result result = Result.Success;
            string tranScopeName = "DeleteReadingImpRouteDetail";
            result = base.BeginTransaction(tranScopeName);
            if (result.IsSuccess)
            {
                try
                {
                    result = base.DeleteInternal();

                    if (result.IsSuccess)
                        result = base.CommitTransaction(tranScopeName);
                    else
                        result += base.RollBackTransaction(tranScopeName);

                }
                catch (Exception exception)
                {
                    result += base.RollBackTransaction(tranScopeName);
                    result += new Result(2033, ResultSeverity.Error, exception);
                }
            }

            return result;
        }
    }
}
