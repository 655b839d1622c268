namespace Welririx.MeterManagement.Water {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.Security.Permissions;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Data;
    using Welririx.Core.Business;
    
    /// <summary>
    /// The ReadingReviewSetupCollection class is responsible for acting as a strong-typed collection of ReadingReviewSetup objects
    /// </summary>
    [Serializable()]
    public class ReadingReviewSetupCollection : ReadingReviewSetupCollectionBase, IReadingReviewSetupCollection {
        
        #region LifecycleMethods
        
        /// <summary>
        /// Primary person for construction is the ReadingReviewSetupCollectionBase class - our parent class
        /// </summary>
        public ReadingReviewSetupCollection() : 
                base() {
        }
        
        /// <summary>
        /// Primary person for construction is the ReadingReviewSetupCollectionBase class - our parent class
        /// </summary>
        /// <param name="info">Serialization Info</param>
        /// <param name="context">Serialization Context</param>
        public ReadingReviewSetupCollection(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }
        #endregion
    }
}
