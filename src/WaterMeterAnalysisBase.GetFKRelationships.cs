/*
 * Adds five foreign-key relation descriptions, all from the
 * MeterManagement.Water.WaterMeterAnalysis table, to a caller-supplied RelationPool, filling it in
 * place. Each relation is stored under its name with "1" appended. It is added only when that key
 * is absent, so calling this repeatedly, or after other code has filled the same key, leaves
 * existing entries untouched. Two relations point at CRM.CUSTPROB SERVNO and two at
 * WorkManagement.HISTORY HISTKEY.
 */
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;


namespace Welririx.MeterManagement.Water
{
    #region WaterMeterAnalysisBase

  public abstract partial class WaterMeterAnalysisBase : Component, IWaterMeterAnalysisBase
  {
    /// <summary>
    /// Each block checks ContainsKey before Add, so a second call on the same pool adds nothing and
    /// never hits a duplicate-key Add.
    /// </summary>
    public static Result GetFKRelationships(ref RelationPool oFKRelationships)
    {
      // Nothing below changes this value, so the method returns Success whether it added five
      // relations or none.
      Result result = Result.Success;
      #region FK_BATCHKEY1
      if (!oFKRelationships.ContainsKey("FK_BATCHKEY1")) // FK_BATCHKEY==FK_BATCHKEY1    MeterManagement.Water.WaterMeterAnalysis.BatchKey==>MeterManagement.Water.WaterMeterReadingBatch.WaterMeterReadingBatchKey
      {
        CRelation oRel = new CRelation();
        // The stored Name has no "1" suffix, unlike its pool key, so a pool lookup must use
        // "FK_BATCHKEY1" rather than this Name.
        oRel.Name = "FK_BATCHKEY";
        oRel.FromProdFamAndTable = "MeterManagement.Water.WaterMeterAnalysis";
        oRel.FromKey = "BATCHKEY";
        oRel.ToProdFamAndTable = "MeterManagement.Water.WaterMeterReadingBatch";
        oRel.ToKey = "WATERMETERREADINGBATCHKEY";
        oRel.CommonID = "BatchKey";
        oFKRelationships.Add("FK_BATCHKEY1", oRel);
      }
      #endregion
      #region PRCODESR1
      // Shares its target table and key with RDCODESR1 below and differs only in the source
      // column, so both analysis columns resolve to CRM.CUSTPROB SERVNO.
      if (!oFKRelationships.ContainsKey("PRCODESR1")) // PRCODESR==PRCODESR1    MeterManagement.Water.WaterMeterAnalysis.ProblemCodeServiceRequestNo==>CRM.CUSTPROB.ServiceRequestNo
      {
        CRelation oRel = new CRelation();
        oRel.Name = "PRCODESR";
        oRel.FromProdFamAndTable = "MeterManagement.Water.WaterMeterAnalysis";
        oRel.FromKey = "PROBLEMCODESERVICEREQUESTNO";
        oRel.ToProdFamAndTable = "CRM.CUSTPROB";
        oRel.ToKey = "SERVNO";
        oRel.CommonID = "PrCodeSR";
        oFKRelationships.Add("PRCODESR1", oRel);
      }
      #endregion
      #region PRCODEWO1
      // Like RDCODEWO1 below, this targets WorkManagement.HISTORY HISTKEY but starts from a
      // different analysis column.
      if (!oFKRelationships.ContainsKey("PRCODEWO1")) // PRCODEWO==PRCODEWO1    MeterManagement.Water.WaterMeterAnalysis.ProblemCodeWorkOrderNo==>WorkManagement.HISTORY.HistKey
      {
        CRelation oRel = new CRelation();
        oRel.Name = "PRCODEWO";
        oRel.FromProdFamAndTable = "MeterManagement.Water.WaterMeterAnalysis";
        oRel.FromKey = "PROBLEMCODEWORKORDERNO";
        oRel.ToProdFamAndTable = "WorkManagement.HISTORY";
        oRel.ToKey = "HISTKEY";
        oRel.CommonID = "PrCodeWO";
        oFKRelationships.Add("PRCODEWO1", oRel);
      }
      #endregion
      #region RDCODESR1
      if (!oFKRelationships.ContainsKey("RDCODESR1")) // RDCODESR==RDCODESR1    MeterManagement.Water.WaterMeterAnalysis.ReaderCodeServiceRequestNo==>CRM.CUSTPROB.ServiceRequestNo
      {
        CRelation oRel = new CRelation();
        oRel.Name = "RDCODESR";
        oRel.FromProdFamAndTable = "MeterManagement.Water.WaterMeterAnalysis";
        oRel.FromKey = "READERCODESERVICEREQUESTNO";
        oRel.ToProdFamAndTable = "CRM.CUSTPROB";
        oRel.ToKey = "SERVNO";
        oRel.CommonID = "RdCodeSR";
        oFKRelationships.Add("RDCODESR1", oRel);
      }
      #endregion
      #region RDCODEWO1
      if (!oFKRelationships.ContainsKey("RDCODEWO1")) // RDCODEWO==RDCODEWO1    MeterManagement.Water.WaterMeterAnalysis.ReaderCodeWorkOrderNo==>WorkManagement.HISTORY.HistKey
      {
        CRelation oRel = new CRelation();
        oRel.Name = "RDCODEWO";
        oRel.FromProdFamAndTable = "MeterManagement.Water.WaterMeterAnalysis";
        oRel.FromKey = "READERCODEWORKORDERNO";
        oRel.ToProdFamAndTable = "WorkManagement.HISTORY";
        oRel.ToKey = "HISTKEY";
        oRel.CommonID = "RdCodeWO";
        oFKRelationships.Add("RDCODEWO1", oRel);
      }
      #endregion

      return result;
    }
  }
    #endregion
}
