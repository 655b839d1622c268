/*
 * Adds route-wide resequencing, rebuild and filtered-load operations to the route address
 * collection. Three methods each build one UPDATE or MERGE statement against
 * METERMANAGEMENT_WATER.RTADDR. The statement covers the rows of this.Route whose INDEXNO lies in
 * an inclusive range, uses SQL Server or Oracle syntax according to the user's provider, and any
 * exception is folded into the returned Result instead of thrown. UpdateRouteIndexes rewrites a
 * route inside a named transaction: it deletes the stored rows of the route, then adds back each
 * item held in memory. The Load methods add a filter operative only for arguments that pass a
 * check against NullDefault.IntDefault or null, then hand the filters to the base Load.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Linq;
using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;

namespace Welririx.MeterManagement.Water
{
    /// <summary>
    /// Implements a collection of <see cref="RouteAddresses"/>.
    /// </summary>
	[Serializable]
    public class RouteAddressesCollection : RouteAddressesCollectionBase, IRouteAddressesCollection
    {
        #region Constructors
        /// <summary>
        /// Default constructor that creates an instance of the component collection.
        /// </summary>
        public RouteAddressesCollection()
            : base()
        { }

		/// <summary>
		/// Creates an instance of the <see cref="RouteAddressesCollection"/> class from serialization.
		/// </summary>
		/// <remarks>
		/// This constructor is used for .NET Remoting client/server implementations.
		/// </remarks>
		/// <param name="info">The serialization info used to transport this object's state.</param>
		/// <param name="context">The serialization context used to transport this object's state.</param>
		public RouteAddressesCollection(SerializationInfo info, StreamingContext context) :base(info,context)
		{ }

        #endregion Constructors

        #region Methods

		/// <summary>
		/// Doubles single quotes so that a value can be placed inside a SQL string literal.
		/// </summary>
		/// <param name="value">The value to escape.</param>
		/// <returns>The escaped value, or null when the value is null.</returns>
		private static string EscapeSqlLiteral(string value)
		{
			// Each single quote is doubled, so a'b becomes a''b and the user name cannot close the
			// quoted MODBY literal early; null passes through unchanged.
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// Copies INDEXNO into SEQNO for every row of this.Route whose INDEXNO is between the two
		/// arguments, both ends included, and stamps MODBY and MODDTTM. With a range of 3 to 7, a
		/// row with INDEXNO 5 and SEQNO 12 ends with SEQNO 5, while rows outside the range keep
		/// their SEQNO.
		/// </summary>
		public Result SetSeqNoEqualToIndexNo(int p_StartIndexNumber, int p_EndIndexNumber)
        {
			Result result = Result.Success;
			string SQL = string.Empty;

			// The provider's vendor picks the dialect, and the two statements differ only in the
			// current-time function: getdate() for SQL Server and sysdate for Oracle.
			if (this.UserInfo.GetProvider().PlatformVendor == PlatformVendor.SQLServer)
			{
				SQL = string.Format("UPDATE METERMANAGEMENT_WATER.RTADDR SET SEQNO=INDEXNO,MODBY='{0}',MODDTTM=getdate() WHERE ROUTEKEY={1} AND INDEXNO >= {2} AND INDEXNO <={3}",
				EscapeSqlLiteral(this.UserInfo.UserName), this.Route, p_StartIndexNumber, p_EndIndexNumber);
			}
			else if (this.UserInfo.GetProvider().PlatformVendor == PlatformVendor.Oracle)
			{
				SQL = string.Format("UPDATE METERMANAGEMENT_WATER.RTADDR SET SEQNO=INDEXNO,MODBY='{0}',MODDTTM=sysdate WHERE ROUTEKEY={1} AND INDEXNO >= {2} AND INDEXNO <={3}",
							EscapeSqlLiteral(this.UserInfo.UserName), this.Route, p_StartIndexNumber, p_EndIndexNumber);
			}

			// A thrown exception is caught and added to the result as an error carrying its
			// message and the exception itself, so callers must check the returned Result rather
			// than wait for an exception.
			try
			{
				result += DataServices.ExecSQLNonSelect(UserInfo.GetProvider(), SQL, null);
			}
			catch (Exception ex)
			{
				// All three statement methods report a failure with this same error code.
				result += new Result(4527993, ResultSeverity.Error, ex.Message, ex);
			}

			return result;
        }

		/// <summary>
		/// Adds p_IncrementBy to SEQNO for the rows of this.Route with INDEXNO in the inclusive
		/// range, which keeps their relative order. With an increment of 10, SEQNO values 1, 2 and
		/// 3 become 11, 12 and 13.
		/// </summary>
		public Result IncrementSeqNo(int p_StartIndexNumber, int p_EndIndexNumber, int p_IncrementBy)
        {
			Result result = Result.Success;
			string SQL = string.Empty;

			if (this.UserInfo.GetProvider().PlatformVendor == PlatformVendor.SQLServer)
			{
				// Placeholder {4} is the increment, and slots {0} to {3} mean the same as in
				// SetSeqNoEqualToIndexNo.
				SQL = string.Format("UPDATE METERMANAGEMENT_WATER.RTADDR SET SEQNO=SEQNO+{4},MODBY='{0}',MODDTTM=getdate() WHERE ROUTEKEY={1} AND INDEXNO >= {2} AND INDEXNO <={3}",
				EscapeSqlLiteral(this.UserInfo.UserName), this.Route, p_StartIndexNumber, p_EndIndexNumber, p_IncrementBy);
			}
			else if (this.UserInfo.GetProvider().PlatformVendor == PlatformVendor.Oracle)
			{
				SQL = string.Format("UPDATE METERMANAGEMENT_WATER.RTADDR SET SEQNO=SEQNO+{4},MODBY='{0}',MODDTTM=sysdate WHERE ROUTEKEY={1} AND INDEXNO >= {2} AND INDEXNO <={3}",
							EscapeSqlLiteral(this.UserInfo.UserName), this.Route, p_StartIndexNumber, p_EndIndexNumber, p_IncrementBy);
			}

			try
			{
				result += DataServices.ExecSQLNonSelect(UserInfo.GetProvider(), SQL, null);
			}
			catch (Exception ex)
			{
				result += new Result(4527993, ResultSeverity.Error, ex.Message, ex);
			}

			return result;
        }

		/// <summary>
		/// Renumbers the rows of this.Route with INDEXNO in the inclusive range into an evenly
		/// spaced SEQNO series ordered by INDEXNO, whatever their old SEQNO values were. The row
		/// ranked n gets p_StartSeqNo + p_IncrementBy * (n - 1). With start 100, increment 10 and
		/// rows whose INDEXNO is 4, 9 and 12, the new SEQNO values are 100, 110 and 120.
		/// </summary>
		public Result Resequence(int p_StartIndexNumber, int p_EndIndexNumber, int p_StartSeqNo, int p_IncrementBy)
		{
			Result result = Result.Success;
			string SQL = string.Empty;

			if (this.UserInfo.GetProvider().PlatformVendor == PlatformVendor.SQLServer)
			{
				// row_number() ranks only the rows that pass the route and range filter, so rank 1
				// is the lowest INDEXNO in range. The derived table T is then joined back on
				// RTADDRKEY to update exactly those rows.
				SQL = "UPDATE METERMANAGEMENT_WATER.RTADDR  set SEQNO={0} + ({1} * (T.RNKINDEX-1)),MODBY='{2}',MODDTTM=getdate() from (select RTADDRKEY,SEQNO,INDEXNO,row_number() over(order by INDEXNO) as RNKINDEX ";
				SQL = SQL + "FROM METERMANAGEMENT_WATER.RTADDR WHERE ROUTEKEY = {3}  AND INDEXNO >= {4} AND INDEXNO <={5}) T WHERE T.RTADDRKEY=METERMANAGEMENT_WATER.RTADDR.RTADDRKEY";
				// Placeholders are {0} start, {1} increment, {2} escaped user name, {3} route, and
				// {4} and {5} the index range; the Oracle text uses the same numbering.
				SQL = string.Format(SQL, p_StartSeqNo, p_IncrementBy, EscapeSqlLiteral(this.UserInfo.UserName), this.Route, p_StartIndexNumber, p_EndIndexNumber);
			}
			else if (this.UserInfo.GetProvider().PlatformVendor == PlatformVendor.Oracle)
			{
				// The Oracle form ranks the same rows in a subquery and matches them back to
				// RTADDR by rowid through MERGE, with new_seq playing the role of RNKINDEX.
				SQL = "MERGE INTO METERMANAGEMENT_WATER.RTADDR USING (SELECT rowid rid, row_number() over (order by INDEXNO)  new_seq from ";
				SQL = SQL + "METERMANAGEMENT_WATER.RTADDR WHERE ROUTEKEY = {3}  AND INDEXNO >= {4} AND INDEXNO <={5}) new_RTADDR on (METERMANAGEMENT_WATER.RTADDR.rowid = new_RTADDR.rid) when matched then update ";
				SQL = SQL + "set SEQNO={0} + ({1} * (new_seq-1)),MODBY='{2}',MODDTTM=sysdate";
				SQL = string.Format(SQL, p_StartSeqNo, p_IncrementBy, EscapeSqlLiteral(this.UserInfo.UserName), this.Route, p_StartIndexNumber, p_EndIndexNumber);
			}

			try
			{
				result += DataServices.ExecSQLNonSelect(UserInfo.GetProvider(), SQL, null);
			}
			catch (Exception ex)
			{
				result += new Result(4527993, ResultSeverity.Error, ex.Message, ex);
			}

			return result;
		}

        /// <summary>
        /// Rewrites the stored addresses of the route taken from the first item in the collection,
        /// inside the transaction named UpdateRouteIndexes. It deletes the RTADDR rows of that
        /// route, then calls Add on each item in collection order. Any failing step, or an
        /// exception, rolls the transaction back; if the third of five Add calls fails, the loop
        /// stops before the fourth and the rollback runs.
        /// </summary>
        public Result UpdateRouteIndexes()
        {
            Result lresult = Result.Success;
            string localTransactionName = "UpdateRouteIndexes";

            // Nothing is deleted or added unless this transaction starts; a failed start is
            // returned as is.
            lresult += base.BeginTransaction(localTransactionName);

            if (lresult.IsSuccess)
            {
                try
                {
                    // The component is requested under the same moniker that ChildMoniker returns.
                    // A null reply records an error, which skips the delete and the adds and leads
                    // to rollback.
                    IRouteAddresses loRouteAddress = (IRouteAddresses)ServerApplication.NewComponent("Welririx.MeterManagement.Water.RouteAddresses", this.UserInfo);
                    if (loRouteAddress != null)
                    {
						// The route key of the first item alone decides which route's rows are
						// deleted.
						int llRouteKey = ((IRouteAddresses)this[0]).Route.RouteKey;
                        lresult += this.BatchDeleteRouteAddressese(llRouteKey);
                    }
                    else
                    {
                        lresult += new Result(this, 4527999, ResultSeverity.Error, "RouteAddresses component is null in UpdateRouteIndexes");
                    }

                    if (lresult.IsSuccess)
                    {
                        // The success check at the top of each pass stops at the first failed Add,
                        // so no later item is written after an error.
                        foreach (IRouteAddresses loAdr in this)
                        {
                            if (!lresult.IsSuccess)
                            {
                                break;
                            }
                            lresult += loAdr.Add();
                        }
                    }

                    if (lresult.IsSuccess)
                    {
                        lresult += this.CommitTransaction(localTransactionName);
                    }
                    else
                    {
                        lresult += this.RollBackTransaction(localTransactionName);
                    }
                }
                catch (Exception ex)
                {
                    // An exception records an error and still rolls back the named transaction.
                    lresult += new Result(4527990, ResultSeverity.Error, ex.Message, ex);
                    lresult += this.RollBackTransaction(localTransactionName);
                }
            }
            return lresult;
        }

        /// <summary>
        /// Simple private method to execute the underlying SQL command
        /// to delete all the Route Addresses belonging to the parent Route header.
        /// </summary>
        /// <param name="routeKey">Parent Route Key</param>
        private Result BatchDeleteRouteAddressese(int routeKey)
        {
            Result lresult = Result.Success;
            string localTransactionName = "BatchDeleteRouteAddressese";

            // Route keys of 1 or lower skip the delete and return success without touching the
            // table.
            if (routeKey > 1)
            {
                // The delete uses the user's default provider, while the statement methods above
                // use GetProvider().
                Welririx.Core.Data.CDBProvider provider = this.UserInfo.UsersDefaultProvider;

                string Sql = "Delete MeterManagement_Water.RTADDR where RouteKey = " + routeKey.ToString();
                // The delete runs in its own named transaction, opened while the caller's
                // transaction is still open. It is committed when the delete succeeds and rolled
                // back otherwise.
                lresult += base.BeginTransaction(localTransactionName);

                if (lresult.IsSuccess)
                {
                    lresult += Welririx.Core.DataServices.ExecSQLNonSelect(provider, Sql, null);
                    if (lresult.IsSuccess)
                    {
                        lresult += CommitTransaction(localTransactionName);
                    }
                    else
                    {
                        lresult += RollBackTransaction(localTransactionName);
                    }
                }
            }
            return lresult;
        }

		/// <summary>
		/// Find a RouteAddress object that has the route key and position. This method is useful to determine if
		/// an address has been assigned to a selected position in the meter route.
		/// </summary>
		/// <param name="p_iAddressKey">The address key.</param>
		/// <param name="p_iPosition">The position key.</param>
		/// <param name="p_iRouteKey">The route key.</param>
		public Result LoadAtAddressPosition(int p_iAddressKey, int p_iPosition, int p_iRouteKey)
		{
			Result loResult = Result.Success;

			// Only arguments not equal to NullDefault.IntDefault become equality filters, on
			// address key, position and route key respectively. The filters are then passed
			// together to Load.
			Welririx.Core.Data.DBOperativeCollection loSource = new Welririx.Core.Data.DBOperativeCollection();

			if ( p_iAddressKey != NullDefault.IntDefault )
			{
				loSource.Add(new Welririx.Core.Data.IDOperativeByCommonID(this.TablesProductFamily, "RouteAddresses.Address.AddressKey", ComparisonOperator.IsEqual, p_iAddressKey));
			}

			if ( p_iPosition != NullDefault.IntDefault )
			{
				loSource.Add(new Welririx.Core.Data.IDOperativeByCommonID(this.TablesProductFamily, "RouteAddresses.Position", ComparisonOperator.IsEqual, p_iPosition));
			}

			if ( p_iRouteKey != NullDefault.IntDefault )
			{
				loSource.Add(new Welririx.Core.Data.IDOperativeByCommonID(this.TablesProductFamily, "RouteAddresses.Route.RouteKey", ComparisonOperator.IsEqual, p_iRouteKey));
			}

			loResult += this.Load(loSource);

			return loResult;
		}

        /// <summary>
        ///   load route address collection that is below a given index number on a route
        /// </summary>
        /// <param name="IndexNumber">Index Number</param>
        /// <param name="routeKey">Route Key</param>
        /// <param name="orderBy">Order by clause</param>
        public Result LoadRouteAddressBelow(
            int IndexNumber, 
            int routeKey,
            DBOperativeCollection orderBy,
            List<int> excludeRouteAddressKey)
        {
            // Loads the addresses of a route whose IndexNumber is strictly below the given one,
            // minus any RouteAddressesKey in excludeRouteAddressKey, in orderBy order. On a route
            // holding index numbers 1 to 8, IndexNumber 5 loads items 1 to 4; the item at 5 itself
            // is left out.
            Result lRes = Result.Success;
            DBOperativeCollection Source = new DBOperativeCollection();
            DBOperativeCollection Template = new DBOperativeCollection();
            Template.Add(new IDOperativeByCommonID(TablesProductFamily, "RouteAddresses"));

            if (routeKey != NullDefault.IntDefault)
            {
                Source.Add(new IDOperativeByCommonID(this.TablesProductFamily, "RouteAddresses.Route.RouteKey", ComparisonOperator.IsEqual, routeKey));
            }

            // The index filter is added only when IndexNumber is greater than
            // NullDefault.IntDefault. Otherwise only the route and exclusion filters apply.
            if (IndexNumber > NullDefault.IntDefault)
            {
                Source.Add(new IDOperativeByCommonID(this.TablesProductFamily, "RouteAddresses.IndexNumber", ComparisonOperator.IsLessThan, IndexNumber));
            }

            // The exclusion list becomes a DoesNotContainIn filter only when it is non-null and
            // its Count exceeds NullDefault.IntDefault.
            if (excludeRouteAddressKey != null && excludeRouteAddressKey.Count() > NullDefault.IntDefault)
            {
                Source.Add(new IDOperativeByCommonID(this.TablesProductFamily, "RouteAddresses.RouteAddressesKey", ComparisonOperator.DoesNotContainIn, excludeRouteAddressKey));
            }

            base.MaxRecords = 0;
            lRes += this.Load(Template, Source, orderBy, true, true);
            return lRes;

        }
        /// <summary>
        ///   load route address collection that is above a given index number on a route
        /// </summary>
        /// <param name="IndexNumber">Index Number</param>
        /// <param name="routeKey">Route Key</param>
        /// <param name="orderBy">Order by clause</param>
        public Result LoadRouteAddressAbove(
            int IndexNumber,
            int routeKey,
            DBOperativeCollection orderBy,
            List<int> excludeRouteAddressKey)
        {
            // Works like LoadRouteAddressBelow but uses IsGreaterThan. On a route holding index
            // numbers 1 to 8, IndexNumber 5 loads items 6 to 8.
            Result lRes = Result.Success;
            DBOperativeCollection Source = new DBOperativeCollection();
            DBOperativeCollection Template = new DBOperativeCollection();
            Template.Add(new IDOperativeByCommonID(TablesProductFamily, "RouteAddresses"));

            if (routeKey != NullDefault.IntDefault)
            {
                Source.Add(new IDOperativeByCommonID(this.TablesProductFamily, "RouteAddresses.Route.RouteKey", ComparisonOperator.IsEqual, routeKey));
            }

            if (IndexNumber > NullDefault.IntDefault)
            {
                Source.Add(new IDOperativeByCommonID(this.TablesProductFamily, "RouteAddresses.IndexNumber", ComparisonOperator.IsGreaterThan, IndexNumber));
            }

            if (excludeRouteAddressKey != null && excludeRouteAddressKey.Count() > NullDefault.IntDefault)
            {
                Source.Add(new IDOperativeByCommonID(this.TablesProductFamily, "RouteAddresses.RouteAddressesKey", ComparisonOperator.DoesNotContainIn, excludeRouteAddressKey));
            }

            base.MaxRecords = 0;
            lRes += this.Load(Template, Source, orderBy, true, true);
            return lRes;

        }

        /// <summary>
        ///   load the route addresses with the given keys on a route
        /// </summary>
        /// <param name="routeAddressKey">Route Address Keys</param>
        /// <param name="routeKey">Route Key</param>
        /// <param name="orderBy">Order by clause</param>
        public Result LoadRouteAddress(
            List<int> routeAddressKey,
            int routeKey,
            DBOperativeCollection orderBy)
        {
            // Loads only the listed route addresses of a route through a ContainsIn filter on
            // RouteAddressesKey. A null key list, or one whose Count does not exceed
            // NullDefault.IntDefault, adds no key filter, which leaves only the route filter if
            // one was given.
            Result lRes = Result.Success;
            DBOperativeCollection Source = new DBOperativeCollection();
            DBOperativeCollection Template = new DBOperativeCollection();
            Template.Add(new IDOperativeByCommonID(TablesProductFamily, "RouteAddresses"));

            if (routeKey != NullDefault.IntDefault)
            {
                Source.Add(new IDOperativeByCommonID(this.TablesProductFamily, "RouteAddresses.Route.RouteKey", ComparisonOperator.IsEqual, routeKey));
            }

            if (routeAddressKey != null && routeAddressKey.Count() > NullDefault.IntDefault)
            {
                Source.Add(new IDOperativeByCommonID(this.TablesProductFamily, "RouteAddresses.RouteAddressesKey", ComparisonOperator.ContainsIn, routeAddressKey));
            }

            base.MaxRecords = 0;
            lRes += this.Load(Template, Source, orderBy, true, true);
            return lRes;
        }
        #endregion

    }
}
