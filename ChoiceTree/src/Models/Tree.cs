/*
 * Entity Framework entity for one decision tree in TreeDataModel: a key, a required name, the ID
 * of the question where it starts, and a navigation to a Question over FK_Tree_Question. Many
 * trees may share one question through that relationship. Scalar setters run a hook, then
 * ReportPropertyChanging, then the field write, then ReportPropertyChanged and a second hook, so
 * the owning ObjectContext tracks edits. The navigation is available both as the Question entity
 * and as its EntityReference. They differ on null: assigning null to the entity clears the link,
 * while assigning null to the reference is ignored.
 */
namespace ChoiceTree.Models
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="TreeDataModel", Name="Tree")]
    public partial class Tree : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Tree object.
        /// </summary>
        /// <param name="treeID">Initial value of the treeID property.</param>
        /// <param name="treeName">Initial value of the treeName property.</param>
        /// <param name="startingQuestionID">Initial value of the startingQuestionID property.</param>
        public static Tree CreateTree(global::System.Int32 treeID, global::System.String treeName, global::System.Int32 startingQuestionID)
        {
            // All three values are required, and treeName passes through its setter, so calling
            // CreateTree with a null name throws before the tree is returned.
            Tree tree = new Tree();
            tree.treeID = treeID;
            tree.treeName = treeName;
            tree.startingQuestionID = startingQuestionID;
            return tree;
        }
        #endregion

        #region Primitive Properties
        /// <summary>
        /// Backing field for the entity key within the Trees set.
        /// </summary>
        private int _treeID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int treeID
        {
            get
            {
                return _treeID;
            }
            set
            {
                // Only the key setter compares first; re-assigning the same tree ID produces no
                // change notification.
                if (_treeID != value)
                {
                    OntreeIDChanging(value);
                    ReportPropertyChanging("treeID");
                    _treeID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("treeID");
                    OntreeIDChanged();
                }
            }
        }
    
        private string _treeName;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string treeName
        {
            get
            {
                return _treeName;
            }
            set
            {
                OntreeNameChanging(value);
                ReportPropertyChanging("treeName");
                // Passing false marks the name as non-nullable, so a null value raises a
                // ConstraintException. Because ReportPropertyChanging has already run by then, the
                // exception arrives after the tracker has been told a change is starting.
                _treeName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("treeName");
                OntreeNameChanged();
            }
        }
    
        /// <summary>
        /// Plain integer holding the first question's ID; nothing in this class checks it against
        /// the Question navigation property.
        /// </summary>
        private int _startingQuestionID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int startingQuestionID
        {
            get
            {
                return _startingQuestionID;
            }
            set
            {
                // Non-key setters report a change even when the value is unchanged.
                OnstartingQuestionIDChanging(value);
                ReportPropertyChanging("startingQuestionID");
                _startingQuestionID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("startingQuestionID");
                OnstartingQuestionIDChanged();
            }
        }

        #endregion

        #region Partial Methods

        /// <summary>
        /// These hooks compile away with their calls unless implemented in another partial
        /// declaration.
        /// </summary>
        partial void OntreeIDChanging(global::System.Int32 value);
        partial void OntreeIDChanged();
        partial void OntreeNameChanging(global::System.String value);
        partial void OntreeNameChanged();
        partial void OnstartingQuestionIDChanging(global::System.Int32 value);
        partial void OnstartingQuestionIDChanged();

        #endregion


        #region Navigation Properties
    
        /// <summary>
        /// Goes through the reference's Value, so with lazy loading on, reading it on an attached
        /// tree can query the store; assigning null removes the link.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("TreeDataModel", "FK_Tree_Question", "Question")]
        public Question Question
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Question>("TreeDataModel.FK_Tree_Question", "Question").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Question>("TreeDataModel.FK_Tree_Question", "Question").Value = value;
            }
        }
        /// <summary>
        /// Returns the EntityReference for the Question end so callers can load it explicitly or
        /// check whether it is loaded; it is hidden from designer property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Question> QuestionReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Question>("TreeDataModel.FK_Tree_Question", "Question");
            }
            set
            {
                // A null assignment is ignored here; use the Question property to clear the link.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Question>("TreeDataModel.FK_Tree_Question", "Question", value);
                }
            }
        }

        #endregion

    }
}
