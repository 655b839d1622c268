/*
 * Stores water meter route address rows and keeps their order on a route consistent. Add, Update
 * and Delete each wrap the base class's internal operation in a named transaction. Add may also
 * create or repair an asset location at position 1 for the address, and then resequences the route
 * when the route setup asks for automatic renumbering. Delete closes the gap in index numbers left
 * by the removed row. The lookup helpers build criteria collections on common IDs, and either load
 * a matching row into this instance or read a single minimum or maximum through a schema joined to
 * the Route table.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using Welririx.Core.Data;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.AssetManagement;
namespace Welririx.MeterManagement.Water
{
    /// <summary>
    /// Represents a single Route Address Component
    /// </summary>
    [Serializable()]
    public class RouteAddresses : RouteAddressesBase, IRouteAddresses
    {
        #region Constructors

        /// <summary>
        /// This constructor is present to support System.Runtime.Serialization and
        /// must be implemented because RouteAddress implements the
        /// ISerializable interface.
        /// </summary>
        public RouteAddresses() 
			: base()
        {
        }

        /// <summary>
        /// This constructor is present to support System.Runtime.Serialization and
        /// must be implemented because RouteAddress implements the
        /// ISerializable interface.
        /// </summary>
        /// <param name="info">The object to be serialized.</param>
        /// <param name="context">Describes the destination of the serialized stream.</param>
        public RouteAddresses(SerializationInfo info, StreamingContext context) :
			base(info, context) 
        {
        }

        #endregion	

        #region Public interface

        /// <summary>
        /// GetSequenceNumber() method retrieves the sequence number
        /// for a particular account and position.  This is a public
        /// method and returns an int.
        /// </summary>
        /// <param name="p_iAddressKey">Address Key.</param>
        /// <param name="p_iPosition">Maximum Position.</param>
        /// <returns>Sequence number</returns>
        public int GetSequenceNumber(int p_iAddressKey,
            int p_iPosition)
        {
            // Unlike the three-argument overload, this one leaves this instance untouched: it
            // loads a separate collection and reports only a number. The Result stays local, so a
            // failed load and an address and position with no route row both come back as
            // NullDefault.IntDefault.
            Result returnValue = Result.Success;
            int iReturnValue = NullDefault.IntDefault;
           
            // Create a RouteAddresses collection and load it
            IRouteAddressesCollection routeAddrCollection =
                ServerApplication.NewComponent("Welririx.MeterManagement.Water.RouteAddressesCollection",
                    this.UserInfo) as IRouteAddressesCollection;
            
            // Both equality criteria go into one collection and are passed to Load together. The
            // route is not among the criteria, so an address on several routes at the same
            // position can match more than once.
            DBOperativeCollection routeAddrCriteria = new DBOperativeCollection();
            
            // The product family here comes from TablesProductFamily, and the field path ends at
            // RouteAddresses.Address. The other lookups in this class use the literal family name
            // and the AddressKey path.
            routeAddrCriteria.Add(new IDOperativeByCommonID(this.TablesProductFamily,
                "RouteAddresses.Address", ComparisonOperator.Equal, p_iAddressKey));
            routeAddrCriteria.Add(new IDOperativeByCommonID(this.TablesProductFamily,
                "RouteAddresses.Position", ComparisonOperator.Equal, p_iPosition));
            returnValue += routeAddrCollection.Load(routeAddrCriteria);
            // Count is checked so that the [0] index is reached only when something was loaded;
            // with several matches, the first in the collection's order supplies the sequence
            // number.
            if (returnValue.IsSuccess && routeAddrCollection.Count > 0)
            {
                iReturnValue = routeAddrCollection[0].SequenceNumber;
            }

            return iReturnValue;
        }

        /// <summary>
        /// GetSequenceNumber() method retrieves the sequence number
        /// for a particular account and position.  This is a public
        /// method and returns a Result
        /// </summary>
        /// <param name="p_iRouteKey">Route Key.</param>
        /// <param name="p_iPosition">Position On Route.</param>
        /// <param name="p_iAddressKey">Address Key.</param>
        /// <returns>Result</returns>
        public Result GetSequenceNumber(int p_iRouteKey,
            int p_iPosition, int p_iAddressKey)
        {
            // Loads the matching row into this instance rather than returning a number: on success
            // the caller reads SequenceNumber and the other properties from this object. Address,
            // position and route key are all used as criteria, so this narrows further than the
            // two-argument lookup.
            Result returnValue = Result.Success;
           
            DBOperativeCollection criteria = new DBOperativeCollection();
            
            criteria.Add(new IDOperativeByCommonID("MeterManagement.Water",
                "RouteAddresses.Address.AddressKey", ComparisonOperator.Equal, p_iAddressKey));
            criteria.Add(new IDOperativeByCommonID("MeterManagement.Water",
                "RouteAddresses.Position", ComparisonOperator.Equal, p_iPosition));
            criteria.Add(new IDOperativeByCommonID("MeterManagement.Water",
                "RouteAddresses.Route.RouteKey", ComparisonOperator.Equal, p_iRouteKey));

            // Load's outcome is merged into the returned Result; whether no matching row counts as
            // a failure is decided by Load, not here.
            returnValue += this.Load(criteria);

            return returnValue;

        }

        /// <summary>
        /// This method has been deprecated, use the Add method instead
        /// </summary>
        /// <returns>Result</returns>
        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result AddRouteAddress()
        {
            // Forwards to the overridden Add below, so callers of this wrapper still get the
            // transaction, the asset position check and resequencing. TransferMeterPosition uses
            // this wrapper on the target address.
            return this.Add();
        }

        /// <summary>
        /// Check that if there is a Meter and Meter Position does not exist in Assets
        /// for this Address, then create one.
        /// </summary>
        /// <param name="iAddrKey">Int AddressKey</param>
        /// <returns></returns>
        private Result CheckAssetPositionExists(int iAddrKey)
        {
            // Called from Add only when the new row sits at position 1, inside Add's transaction.
            // Makes sure the address has an asset location of type 42 at position 1, using the
            // position and key reported by GetNoOfMeterPositions.
            Result result = Result.Success;

            int iNoPos = 0;
            // These seeds match the out defaults of GetNoOfMeterPositions, where a key of 1 means
            // no asset location was found.
            int iAssetLocationKey = 1;

            result += GetNoOfMeterPositions(iAddrKey, out iNoPos, out iAssetLocationKey);
            if (result.IsSuccess)
            {
                // Nothing happens when a position is already recorded, for example 1; only
                // position 0 leads to creating or repairing a location.
                if (iNoPos == 0)
                {
                    // create a new asset
                    IAssetLocation assetLocation = (IAssetLocation)Welririx.Core.ServerApplication.NewComponent(
                        "Welririx.AssetManagement.AssetLocation", null, this.UserInfo);

                    if (assetLocation != null)
                    {
                        // Key 1 is the not-found marker, so a new asset location is added.
                        // Example: address 500 with no type 42 location leaves the key at 1, and
                        // this branch adds one with position 1.
                        if (iAssetLocationKey == 1)
                        {
                            assetLocation.Address.AddressKey = iAddrKey;
                            assetLocation.Position = 1;
                            assetLocation.AssetType.AssetType = 42;

                            result += assetLocation.Add();
                        }
                        else if (iAssetLocationKey > 1)
                        {
                            // A key above 1 means a type 42 location exists for the address but
                            // its position is 0, so it is reloaded by key and moved to position 1.
                            // Example: key 77 with position 0 becomes position 1 after Update.
                            assetLocation.AssetLocationKey = iAssetLocationKey;
                            result += assetLocation.LoadByKey();
                            if (result.IsSuccess)
                            {
                                assetLocation.Position = 1;
                                result += assetLocation.Update();
                            }
                            else
                            {
                                // A failed reload adds a LOAD_FAILED error on top of the load's
                                // own Result, which makes the calling Add roll back.
                                result += new Result(this,
                                        Welririx.Core.ResultCodes.LOAD_FAILED,
                                        Welririx.Core.ResultSeverity.Error,
                                        "AssetLocation load FAILED in CheckAssetPositionExists");
                            }
                        }
                    }
                    else
                    {
                        // A null component is reported as an IS_REQUIRED error instead of being
                        // dereferenced; the caller's IsSuccess check then stops the add.
                        result += new Result(this,
                            Welririx.Core.ResultCodes.IS_REQUIRED,
                            Welririx.Core.ResultSeverity.Error,
                            "AssetLocation component is null in CheckAssetPositionExists");
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Check how many positions that this address has for Meters
        /// </summary>
        /// <param name="iAddrKey">Int AddressKey</param>
        /// <param name="iNoPos">Out int the No of Positions</param>
        /// <param name="iAssetLocationKey">Out int Asset Key if one exist</param>
        /// <returns></returns>
        private Result GetNoOfMeterPositions(int iAddrKey, out int iNoPos, out int iAssetLocationKey)
        {
            // Reads one asset location of type 42 for the address into a fresh component and
            // reports its position and key through the out parameters. Both outs are assigned
            // first because C# requires out parameters to be set on every path, including the
            // failure paths below.
            Result result = Result.Success;

            iNoPos = 0;
            // The value 1 doubles as the not-found marker that CheckAssetPositionExists tests for.
            iAssetLocationKey = 1;

            //Create Asset collection
            IAssetLocation assetLocation = (IAssetLocation)Welririx.Core.ServerApplication.
                NewComponent("Welririx.AssetManagement.AssetLocation", this.UserInfo);

            if (assetLocation != null)
            {
                DBOperativeCollection oCriteria = new DBOperativeCollection();
                oCriteria.Add(new IDOperativeByCommonID("AssetManagement",
                                        "AssetLocation.Address.AddressKey",
                                        ComparisonOperator.Equal, iAddrKey));
                oCriteria.Add(new IDOperativeByCommonID("AssetManagement",
                                        "AssetLocation.AssetType.AssetType",
                                        ComparisonOperator.Equal, 42));
                // Load fills this single component; if several locations match, Load decides which
                // one ends up loaded.
                result += assetLocation.Load(oCriteria);
            }
            else
            {
                result += new Result(this,
                            Welririx.Core.ResultCodes.IS_REQUIRED,
                            Welririx.Core.ResultSeverity.Error,
                            "AssetLocation component is null in GetNoOfMeterPositions");
            }

            // This guard depends on the null check above: when the component was null the result
            // is already an error, so assetLocation is not dereferenced here.
            if (result.IsSuccess)
            {
                // Only keys above 1 are taken as a real record; otherwise the outs keep 0 and 1.
                // Example: a loaded location with key 77 and position 0 yields iNoPos 0 and
                // iAssetLocationKey 77.
                if (assetLocation.AssetLocationKey > 1)
                {
                    iNoPos = assetLocation.Position;
                    iAssetLocationKey = assetLocation.AssetLocationKey;
                }
            }

            return result;
        }

        /// <summary>
        /// This method has been deprecated, use the Delete method instead
        /// </summary>
        /// <returns>Result</returns>
        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeleteRouteAddress()
        {
            // Forwards to the overridden Delete, which also renumbers the remaining index numbers
            // on the route.
            return this.Delete();
        }

        /// <summary>
        /// This method returns the max sequence number for a route
        /// </summary>
        /// <param name="iSequenceNo">The maximum sequence number</param>
        /// <returns>Result</returns>
        public Result GetMaxSequenceNumber(out int iSequenceNo)
        {
            // Returns the highest SequenceNumber among rows on this object's route, so
            // Route.RouteKey must be set before the call. The out value stays 0 whenever any step
            // fails.
            iSequenceNo = 0;
            Result returnValue = Result.Success;

            DBOperativeCollection selectCriteria = new DBOperativeCollection();
            DBOperativeCollection criteria = new DBOperativeCollection();

            // The select collection holds only the column to aggregate; the filter is kept in a
            // separate collection.
            selectCriteria.Add(new IDOperativeByCommonID("MeterManagement.Water",
                "RouteAddresses.SequenceNumber"));

            // The filter uses a column reached through the Route relation, which is why the Route
            // table is added to the schema before the data source is initialised.
            criteria.Add(new IDOperativeByCommonID("MeterManagement.Water",
                "RouteAddresses.Route.RouteKey",
                ComparisonOperator.Equal, this.Route.RouteKey));

            // The schema starts as null and is filled by reference, first with the RouteAddresses
            // table and then with the Route table it joins to. Each later step runs only if every
            // earlier one succeeded.
            CDBSchema schema = null;
            DataSource ds = new DataSource();
            SchemaLoader schemaLoad = new SchemaLoader(this.UserInfo.GetProvider());

            // Generate Schema from properties
            returnValue += schemaLoad.GenerateSchemaByCommonID("MeterManagement.Water",
                "RouteAddresses", ref schema);
            // Add Route table to the schema
            if (returnValue.IsSuccess)
            {
                returnValue += schemaLoad.AddToSchemaByCommonID("MeterManagement.Water",
                    "RouteAddresses.Route", ref schema);
            }

            if (returnValue.IsSuccess)
            {
                returnValue += ds.Init(schema, this.UserInfo.GetProvider());
            }

            object obj = null;
            if (returnValue.IsSuccess)
            {
                // SelectMax writes the aggregate into obj by reference, and Converter.CastToInt
                // turns that object into the int out value.
                returnValue += ds.SelectMax(selectCriteria, criteria, ref obj);
            }
            if (returnValue.IsSuccess)
            {
                iSequenceNo = Converter.CastToInt(obj);
            }
            return returnValue;

        }

        /// <summary>
        /// Will be Deprecated, use the Update method
        /// </summary>
        /// <returns>Result</returns>
        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result UpdateRouteAddress()
        {
            // Forwards to the overridden Update, which runs UpdateInternal inside its own
            // transaction.
            return this.Update();
        }

        /// <summary>
        /// Deletes and adds a route address
        /// </summary>
        /// <param name="p_iToRouteAddresses">IRouteAddresses</param>
        /// <returns>Result</returns>
        public Result TransferMeterPosition(IRouteAddresses p_iToRouteAddresses)
        {
            // Moves a meter position by deleting this route address and adding the target one
            // inside the outer TransferMeterPosition transaction. Delete and Add each begin their
            // own named transaction within it.
            Result result = Result.Success;

            string transactionName = "TransferMeterPosition";

            result += this.BeginTransaction(transactionName);

            if (result.IsSuccess)
            {
                try
                {
                    // With a null target nothing is deleted or added, and the still successful
                    // result goes straight to commit.
                    if (p_iToRouteAddresses != null)
                    {
                        // The delete runs first, so its index renumbering on the old route is done
                        // before the target's Add resequences its own route. A failed delete skips
                        // the add.
                        result += this.DeleteRouteAddress();
                        if (result.IsSuccess)
                        {
                            result += p_iToRouteAddresses.AddRouteAddress();
                        }
                    }

                    if (result.IsSuccess)
                    {
                        result += this.CommitTransaction(transactionName);
                    }
                    else
                    {
                        // A failure in either the delete or the add rolls back the outer
                        // transaction, and the failing Result is returned to the caller.
                        result += this.RollBackTransaction(transactionName);
                    }
                }

                catch (Exception e)
                {
                    // An exception is turned into an error Result carrying the message and the
                    // exception, and the transaction is then rolled back, so callers receive a
                    // Result rather than a throw.
                    result += new Result(ResultCodes.GET_MIN_INDEX_NO,
                        ResultSeverity.Error, e.Message, e);
                    result += this.RollBackTransaction(transactionName);
                }
            }

            return result;

        }

        /// <summary>
        /// To obtain the MinIndexNo of this RouteAddress.
        /// The Minimum value of IndexNo that is Not NULL, 
        /// this will be Minimum for this RouteKey
        /// ie. it will be the location of the beginning of the route.
        /// </summary>
        /// <param name="p_MinIndexNo">Out param, Minimum index number</param>
        /// <returns>The Result object</returns>
        public Result GetMinIndexNo(out int p_MinIndexNo)
        {
            // Reads the smallest IndexNumber among rows on this object's route. Each failed step
            // appends its own error on top of the failing Result, so the caller sees both the
            // underlying failure and the step that failed.
            Result result = Result.Success;

            p_MinIndexNo = 0;

            DBOperativeCollection selectCriteria = new DBOperativeCollection();
            DBOperativeCollection criteria = new DBOperativeCollection();

            // IndexNumber is the aggregated column, and the route filter below is the only
            // criterion, so rows from every other route are ignored.
            selectCriteria.Add(new IDOperativeByCommonID("MeterManagement.Water",
                "RouteAddresses.IndexNumber"));

            criteria.Add(new IDOperativeByCommonID("MeterManagement.Water",
                "RouteAddresses.Route.RouteKey",
                ComparisonOperator.Equal, this.Route.RouteKey));

            // Same schema build as GetMaxSequenceNumber: RouteAddresses plus the Route table,
            // which the RouteKey filter needs.
            CDBSchema schema = null;
            DataSource ds = new DataSource();
            SchemaLoader schemaLoad = new SchemaLoader(this.UserInfo.GetProvider());

            // Generate Schema from properties
            result += schemaLoad.GenerateSchemaByCommonID("MeterManagement.Water",
                "RouteAddresses", ref schema);

            // Add Route table to the schema
            if (result.IsSuccess)
            {
                result += schemaLoad.AddToSchemaByCommonID("MeterManagement.Water",
                    "RouteAddresses.Route", ref schema);

                if (result.IsSuccess)
                {
                    result += ds.Init(schema, this.UserInfo.GetProvider());

                    if (result.IsSuccess)
                    {
                        object obj = null;

                        // SelectMin fills obj by reference; on success it is converted to int, and
                        // otherwise p_MinIndexNo keeps 0.
                        result += ds.SelectMin(selectCriteria, criteria, ref obj);

                        if (result.IsSuccess)
                        {
                            p_MinIndexNo = Converter.CastToInt(obj);
                        }
                        else
                        {
                            // The else branches from here outward each name the step that failed
                            // with its own result code, from the database select back up to schema
                            // generation.
                            result += new Result(this, ResultCodes.UNEXPECTED_DATABASE_ERROR,
                                   ResultSeverity.Error, "Select Minimum failed.");
                        }
                    }
                    else
                    {
                        result += new Result(this, ResultCodes.TABLESET_INIT_FAILED,
                                                    ResultSeverity.Error, "Data Source Initialize failed.");
                    }
                }
                else
                {
                    result += new Result(this, ResultCodes.ADD_TO_SCHEMA_FAILED,
                                                ResultSeverity.Error, "Route table could not be added to Schema.");
                }
            }
            else
            {
                result += new Result(this, ResultCodes.ADD_TO_SCHEMA_FAILED,
                                            ResultSeverity.Error, "RouteAddresses table could not be added to Schema.");
            }

            return result;

        } // GetMinIndexNo()

        /// <summary>
        /// To obtain the MaxIndexNo of this RouteAddress.
        /// The Maximum value of IndexNo that is Not NULL, 
        /// this will be Maximum for this RouteKey
        /// ie. it will be the location of the end of the route.
        /// </summary>
        /// <param name="p_MaxIndexNo">Out param, Maximum index number</param>
        /// <returns>The Result object</returns>
        public Result GetMaxIndexNo(out int p_MaxIndexNo)
        {
            // Mirrors GetMinIndexNo for this object's route but uses SelectMax. p_MaxIndexNo stays
            // 0 if any step fails, and the failure messages match those of the minimum lookup.
            Result result = Result.Success;
            p_MaxIndexNo = 0;

            DBOperativeCollection selectCriteria = new DBOperativeCollection();
            DBOperativeCollection criteria = new DBOperativeCollection();

            selectCriteria.Add(new IDOperativeByCommonID("MeterManagement.Water",
               "RouteAddresses.IndexNumber"));

            criteria.Add(new IDOperativeByCommonID("MeterManagement.Water",
                "RouteAddresses.Route.RouteKey",
                ComparisonOperator.Equal, this.Route.RouteKey));

            CDBSchema schema = null;
            DataSource ds = new DataSource();
            SchemaLoader schemaLoad = new SchemaLoader(this.UserInfo.GetProvider());

            // Generate Schema from properties
            result += schemaLoad.GenerateSchemaByCommonID("MeterManagement.Water",
                "RouteAddresses", ref schema);

            // Add Route table to the schema
            if (result.IsSuccess)
            {
                result += schemaLoad.AddToSchemaByCommonID("MeterManagement.Water",
                    "RouteAddresses.Route", ref schema);

                if (result.IsSuccess)
                {
                    result += ds.Init(schema, this.UserInfo.GetProvider());

                    if (result.IsSuccess)
                    {
                        object obj = null;

                        // SelectMax fills obj by reference with the highest IndexNumber on the
                        // route.
                        result += ds.SelectMax(selectCriteria, criteria, ref obj);

                        if (result.IsSuccess)
                        {
                            p_MaxIndexNo = Converter.CastToInt(obj);
                        }
                        else
                        {
                            result += new Result(this, ResultCodes.UNEXPECTED_DATABASE_ERROR,
                                   ResultSeverity.Error, "Select Minimum failed.");
                        }
                    }
                    else
                    {
                        result += new Result(this, ResultCodes.TABLESET_INIT_FAILED,
                                                    ResultSeverity.Error, "Data Source Initialize failed.");
                    }
                }
                else
                {
                    result += new Result(this, ResultCodes.ADD_TO_SCHEMA_FAILED,
                                                ResultSeverity.Error, "Route table could not be added to Schema.");
                }
            }
            else
            {
                result += new Result(this, ResultCodes.ADD_TO_SCHEMA_FAILED,
                                            ResultSeverity.Error, "RouteAddresses table could not be added to Schema.");
            }

            return result;

        } // GetMaxIndexNo()

        /// <summary>
        /// To obtain the MinIndexNo of this RouteAddress.
        /// The Minimum value of IndexNo that is Not NULL, 
        /// this will be Minimum for this RouteKey
        /// ie. it will be the location of the beginning of the route.
        /// </summary>
        /// <param name="p_iRouteKey">The route to retrieve the minimum index no for</param>
        /// <param name="p_MinIndexNo">Out param, Minimum index number</param>
        /// <returns>The Result object</returns>
        public Result GetMinIndexNo(int p_iRouteKey, out int p_MinIndexNo)
        {
            // Same as the parameterless GetMinIndexNo, except that the route comes from
            // p_iRouteKey, so this instance does not need a loaded Route. ResequenceRoute calls
            // this form.
            Result result = Result.Success;

            p_MinIndexNo = 0;

            DBOperativeCollection selectCriteria = new DBOperativeCollection();
            DBOperativeCollection criteria = new DBOperativeCollection();

            selectCriteria.Add(new IDOperativeByCommonID("MeterManagement.Water",
                "RouteAddresses.IndexNumber"));

            // The caller's route key replaces this.Route.RouteKey as the only filter.
            criteria.Add(new IDOperativeByCommonID("MeterManagement.Water",
                "RouteAddresses.Route.RouteKey",
                ComparisonOperator.Equal, p_iRouteKey));

            CDBSchema schema = null;
            DataSource ds = new DataSource();
            SchemaLoader schemaLoad = new SchemaLoader(this.UserInfo.GetProvider());

            // Generate Schema from properties
            result += schemaLoad.GenerateSchemaByCommonID("MeterManagement.Water",
                "RouteAddresses", ref schema);

            // Add Route table to the schema
            if (result.IsSuccess)
            {
                result += schemaLoad.AddToSchemaByCommonID("MeterManagement.Water",
                    "RouteAddresses.Route", ref schema);

                if (result.IsSuccess)
                {
                    result += ds.Init(schema, this.UserInfo.GetProvider());

                    if (result.IsSuccess)
                    {
                        object obj = null;

                        result += ds.SelectMin(selectCriteria, criteria, ref obj);

                        if (result.IsSuccess)
                        {
                            p_MinIndexNo = Converter.CastToInt(obj);
                        }
                        else
                        {
                            result += new Result(this, ResultCodes.UNEXPECTED_DATABASE_ERROR,
                                   ResultSeverity.Error, "Select Minimum failed.");
                        }
                    }
                    else
                    {
                        result += new Result(this, ResultCodes.TABLESET_INIT_FAILED,
                                                    ResultSeverity.Error, "Data Source Initialize failed.");
                    }
                }
                else
                {
                    result += new Result(this, ResultCodes.ADD_TO_SCHEMA_FAILED,
                                                ResultSeverity.Error, "Route table could not be added to Schema.");
                }
            }
            else
            {
                result += new Result(this, ResultCodes.ADD_TO_SCHEMA_FAILED,
                                            ResultSeverity.Error, "RouteAddresses table could not be added to Schema.");
            }

            return result;

        } // GetMinIndexNo()

        /// <summary>
        /// To obtain the MaxIndexNo of this RouteAddress.
        /// The Maximum value of IndexNo that is Not NULL, 
        /// this will be Maximum for this RouteKey
        /// ie. it will be the location of the end of the route.
        /// </summary>
        /// <param name="p_iRouteKey">The route to retrieve the maximum index no for</param>
        /// <param name="p_MaxIndexNo">Out param, Maximum index number</param>
        /// <returns>The Result object</returns>
        public Result GetMaxIndexNo(int p_iRouteKey, out int p_MaxIndexNo)
        {
            // Route-key form of GetMaxIndexNo, paired with the minimum lookup in ResequenceRoute
            // to give the index range to renumber. Example: a route whose rows hold index numbers
            // 3 through 9 yields 9 here and 3 from the minimum lookup.
            Result result = Result.Success;
            p_MaxIndexNo = 0;

            DBOperativeCollection selectCriteria = new DBOperativeCollection();
            DBOperativeCollection criteria = new DBOperativeCollection();

            selectCriteria.Add(new IDOperativeByCommonID("MeterManagement.Water",
               "RouteAddresses.IndexNumber"));

            // The caller's route key is the only filter, so only that route's index numbers are
            // compared.
            criteria.Add(new IDOperativeByCommonID("MeterManagement.Water",
                "RouteAddresses.Route.RouteKey",
                ComparisonOperator.Equal, p_iRouteKey));

            CDBSchema schema = null;
            DataSource ds = new DataSource();
            SchemaLoader schemaLoad = new SchemaLoader(this.UserInfo.GetProvider());

            // Generate Schema from properties
            result += schemaLoad.GenerateSchemaByCommonID("MeterManagement.Water",
                "RouteAddresses", ref schema);

            // Add Route table to the schema
            if (result.IsSuccess)
            {
                result += schemaLoad.AddToSchemaByCommonID("MeterManagement.Water",
                    "RouteAddresses.Route", ref schema);

                if (result.IsSuccess)
                {
                    result += ds.Init(schema, this.UserInfo.GetProvider());

                    if (result.IsSuccess)
                    {
                        object obj = null;

                        result += ds.SelectMax(selectCriteria, criteria, ref obj);

                        if (result.IsSuccess)
                        {
                            p_MaxIndexNo = Converter.CastToInt(obj);
                        }
                        else
                        {
                            result += new Result(this, ResultCodes.UNEXPECTED_DATABASE_ERROR,
                                   ResultSeverity.Error, "Select Minimum failed.");
                        }
                    }
                    else
                    {
                        result += new Result(this, ResultCodes.TABLESET_INIT_FAILED,
                                                    ResultSeverity.Error, "Data Source Initialize failed.");
                    }
                }
                else
                {
                    result += new Result(this, ResultCodes.ADD_TO_SCHEMA_FAILED,
                                                ResultSeverity.Error, "Route table could not be added to Schema.");
                }
            }
            else
            {
                result += new Result(this, ResultCodes.ADD_TO_SCHEMA_FAILED,
                                            ResultSeverity.Error, "RouteAddresses table could not be added to Schema.");
            }

            return result;

        } // GetMaxIndexNo()


        /// <summary>
        /// Resequence route
        /// </summary>
        /// <param name="p_iRouteKey">int the route to resequence</param>
        /// <returns>Result</returns>
        public Result ResequenceRoute(int p_iRouteKey)
        {
            // Renumbers sequence numbers on a route only when the route setup calls for it. All
            // three locals start at NullDefault.IntDefault, which serves as the no-value marker
            // throughout this method.
            Result result = Result.Success;
            int iMinIndex = NullDefault.IntDefault;
            int iMaxIndex = NullDefault.IntDefault;
            int iRouteKey = NullDefault.IntDefault;

            // Passing NullDefault.IntDefault, as Add does, falls back to this object's own route
            // key.
            if (p_iRouteKey != NullDefault.IntDefault)
            {
                iRouteKey = p_iRouteKey;
            }
            else
            {
                iRouteKey = this.Route.RouteKey;
            }

            //Load the Route Setup
            IRouteSetup iRouteSetup = (IRouteSetup)ServerApplication.NewComponent(
                "Welririx.MeterManagement.Water.RouteSetup", null, this.UserInfo);

            // A null RouteSetup component becomes an IS_REQUIRED error, which makes the guard
            // below short-circuit before iRouteSetup is dereferenced.
            if (iRouteSetup != null)
            {
                result += iRouteSetup.LoadRouteSetup();
            }
            else
            {
                result += new Result(this, ResultCodes.IS_REQUIRED,
                                            ResultSeverity.Error,
                                            "RouteSetup component is NULL in ResequenceBillingRoute.");
            }

            // Four conditions must all hold: the setup loaded, setup data was found, the option is
            // set to Automatically, and the route key is known. Otherwise the method returns the
            // current result without renumbering, which Add treats as success.
            if (result.IsSuccess && !result.IsNoDataFound &&
                iRouteSetup.UpdateSequenceNumberOption == UpdSeqNumbersInRoute.Automatically &&
                iRouteKey != NullDefault.IntDefault)
            {
                // The index range comes from the route-key overloads, because iRouteKey may differ
                // from this.Route.RouteKey.
                result += GetMinIndexNo(iRouteKey, out iMinIndex);
                if (result.IsSuccess)
                {
                    result += GetMaxIndexNo(iRouteKey, out iMaxIndex);
                }
                if (result.IsSuccess)
                {
                    // A separate collection does the renumbering. It is given the route key, the
                    // minimum and maximum index numbers, and the setup's start number and
                    // interval.
                    IRouteAddressesCollection routeCol =
                        (IRouteAddressesCollection)ServerApplication.NewComponent(
                            "Welririx.MeterManagement.Water.RouteAddressesCollection", null, this.UserInfo);
                    routeCol.Route = iRouteKey;
                    result += routeCol.Resequence(iMinIndex, iMaxIndex,
                        iRouteSetup.StartSequenceNumber, iRouteSetup.SequenceNumberInterval);
                }
            }

            return result;
        }//ResequenceRoute

        /// <summary>
        /// Method is called to Load Route Address information
        /// </summary>
        /// <param name="p_iAddressKey">int address we are look for.</param>
        /// <param name="p_iPosition">int position</param>
        /// <returns>Result</returns>
        public Result GetRouteAddressInformation(int p_iAddressKey, int p_iPosition)
        {
            // Loads into this instance the route address row at the given address and position,
            // without restricting the route. The three-argument GetSequenceNumber adds the route
            // key to the same criteria.
            Result result = Result.Success;

            DBOperativeCollection criteria = new DBOperativeCollection();

            criteria.Add(new IDOperativeByCommonID("MeterManagement.Water",
                "RouteAddresses.Address.AddressKey", ComparisonOperator.Equal, p_iAddressKey));
            criteria.Add(new IDOperativeByCommonID("MeterManagement.Water",
                "RouteAddresses.Position", ComparisonOperator.Equal, p_iPosition));

            result += this.Load(criteria);

            return result;
        }//GetRouteAddressInformation

        /// <summary>
        /// The method adds a RouteAddresses after checking the business rules
        /// </summary>
        /// <returns>Result</returns>
        public override Result Add()
        {
            // Wraps the insert and its follow-up work in one named transaction, so the insert, the
            // asset position fix and the resequencing commit or roll back together.
            Result result = Result.Success;
            string sTransName = "AddRouteAddresses";

            //Wrap the whole routine inside a Transaction
            result += this.BeginTransaction(sTransName);

            // Addd ...
            if (result.IsSuccess)
            {
                try
                {
                    // AddInternal inserts the row. The steps that follow read this.Position,
                    // this.Address and this.Route, so those must be set before Add is called.
                    result += this.AddInternal();
                    // Only a route address at position 1 triggers the asset location check.
                    if (result.IsSuccess && this.Position == 1)
                    {
                        result += this.CheckAssetPositionExists(this.Address.AddressKey);
                    }
                    //if succeeded, 
                    //check resequencing option, and update sequence no if required
                    if (result.IsSuccess)
                    {
                        // NullDefault.IntDefault tells ResequenceRoute to use this object's own
                        // route key. Renumbering runs after the insert so the new row falls within
                        // the index range it reads.
                        result += this.ResequenceRoute(NullDefault.IntDefault);
                    }

                    if (result.IsSuccess)
                    {
                        result += this.CommitTransaction(sTransName);
                    }
                    else
                    {
                        result += this.RollBackTransaction(sTransName);
                    }
                }
                catch (Exception e)
                {
                    // An exception adds an ADD_FAILED error with the message and the exception,
                    // followed by a rollback.
                    result += new Result(ResultCodes.ADD_FAILED,
                        ResultSeverity.Error, e.Message, e);
                    result += this.RollBackTransaction(sTransName);
                }
            }
            return result;
        }

        /// <summary>
        /// The Update method overrides the base, so can control other NON standard info.
        /// </summary>
        /// <returns>Result</returns>
        public override Result Update()
        {
            // Runs UpdateInternal in its own transaction. Unlike Add and Delete, it does no
            // follow-up work such as resequencing or index shifting.
            Result result = Result.Success;

            string sTransName = "UpdateRouteAddresses";

            // Begin a transaction
            result = this.BeginTransaction(sTransName);

            if (result.IsSuccess)
            {
                try
                {
                    // Update
                    result = this.UpdateInternal();

                    if (result.IsSuccess)
                    {
                        // Plain assignment keeps only the commit's Result on success, while the +=
                        // on the failure path keeps the update error alongside the rollback
                        // outcome.
                        result = this.CommitTransaction(sTransName);
                    }
                    else
                    {
                        result += this.RollBackTransaction(sTransName);
                    }
                }
                catch (Exception e)
                {
                    // The rollback runs before the error is appended, so the UPDATE_FAILED entry
                    // follows any rollback result.
                    result += this.RollBackTransaction(sTransName);
                    result += new Result(ResultCodes.UPDATE_FAILED, ResultSeverity.Error, e);
                }
            }
            return result;
        }

        /// <summary>
        /// Delete the current record from the database.
        /// </summary>
        /// <returns>The Result object</returns>
        public override Result Delete()
        {
            // Deletes this row and then shifts every later IndexNumber on the same route down by
            // one, all in one transaction, so the route's index numbers stay contiguous.
            Result result = Result.Success;

            // The index and route key are read before DeleteInternal, and the shift below uses
            // them. Example: with rows indexed 1 to 5, deleting index 3 turns 4 and 5 into 3 and
            // 4.
            int iIndex = this.IndexNumber;
            int iRouteKey = this.Route.RouteKey;

            string sTransName = "DeleteRouteAddresses";

            // Begin a transaction
            result += this.BeginTransaction(sTransName);

            string Command = string.Empty;
            // Single quotes in the user name are doubled because the name is placed inside a
            // quoted SQL literal; a null user name stays null.
            string sModBy = this.UserInfo.UserName == null ? null : this.UserInfo.UserName.Replace("'", "''");

            // The two statements differ only in the current-time function: getdate() on SQL Server
            // and sysdate on Oracle.
            if (UserInfo.GetProvider().PlatformVendor == PlatformVendor.SqlServer)
            {
                Command = string.Format("UPDATE METERMANAGEMENT_WATER.RTADDR SET INDEXNO=INDEXNO-1,MODBY='{0}',MODDTTM=getdate() WHERE ROUTEKEY={1} AND INDEXNO > {2} ",
                            sModBy,
                            iRouteKey,
                            iIndex);
            }
            else if (UserInfo.GetProvider().PlatformVendor == PlatformVendor.Oracle)
            {
                Command = string.Format("UPDATE METERMANAGEMENT_WATER.RTADDR SET INDEXNO=INDEXNO-1,MODBY='{0}',MODDTTM=sysdate WHERE ROUTEKEY={1} AND INDEXNO > {2} ",
                            sModBy,
                            iRouteKey,
                            iIndex);
            }

            // Delete
            try
            {
                // The row is removed first, and the index shift runs only after a successful
                // delete; a failure at either step rolls both back.
                result += this.DeleteInternal();

                if (result.IsSuccess)
                {
                    // ExecSQLNonSelect runs the prebuilt UPDATE through the user's provider, and
                    // its Result joins the delete's before the commit decision.
                    result += DataServices.ExecSQLNonSelect(this.UserInfo.GetProvider(), Command, null);
                }



                if (result.IsSuccess)
                {
                    result += this.CommitTransaction(sTransName);
                }
                else
                {
                    result += this.RollBackTransaction(sTransName);
                }
            }
            catch (Exception e)
            {
                // On an exception the rollback is issued first, and a DELETE_FAILED error with the
                // message and the exception is then added.
                result += this.RollBackTransaction(sTransName);

                result += new Result(ResultCodes.DELETE_FAILED, ResultSeverity.Error, e.Message, e);
            }

            return result;
        }//Delete
        #endregion
    }
}
