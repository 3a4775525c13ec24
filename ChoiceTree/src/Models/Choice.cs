/*
 * Entity Framework entity for one answer option in TreeDataModel: a key, its display text, the ID
 * of the question it leads to, and the link rows that attach it to questions. Each scalar setter
 * runs a partial hook, then ReportPropertyChanging, then the field write, then
 * ReportPropertyChanged and a second hook. This lets the owning ObjectContext track the old and
 * new values. CreateChoice fills all three non-nullable values in one call.
 */
namespace ChoiceTree.Models
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="TreeDataModel", Name="Choice")]
    public partial class Choice : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Choice object.
        /// </summary>
        /// <param name="choiceID">Initial value of the choiceID property.</param>
        /// <param name="choiceText">Initial value of the choiceText property.</param>
        /// <param name="nextQuestionID">Initial value of the nextQuestionID property.</param>
        public static Choice CreateChoice(global::System.Int32 choiceID, global::System.String choiceText, global::System.Int32 nextQuestionID)
        {
            // The factory assigns through the properties rather than the fields, so validation and
            // change notifications run exactly as they do for later edits.
            Choice choice = new Choice();
            choice.choiceID = choiceID;
            choice.choiceText = choiceText;
            choice.nextQuestionID = nextQuestionID;
            return choice;
        }
        #endregion

        #region Primitive Properties
        /// <summary>
        /// Backing field for the entity key; it identifies this row within the Choices set.
        /// </summary>
        private int _choiceID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int choiceID
        {
            get
            {
                return _choiceID;
            }
            set
            {
                // Only the key setter compares first, so assigning the same key again raises no
                // change notification at all.
                if (_choiceID != value)
                {
                    OnchoiceIDChanging(value);
                    // Changing must be reported before the field is overwritten and Changed after
                    // it, so the tracker can record the original value and then the new one.
                    ReportPropertyChanging("choiceID");
                    _choiceID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("choiceID");
                    OnchoiceIDChanged();
                }
            }
        }
    
        private string _choiceText;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string choiceText
        {
            get
            {
                return _choiceText;
            }
            set
            {
                OnchoiceTextChanging(value);
                ReportPropertyChanging("choiceText");
                // Passing false marks the value as not nullable, so assigning null throws a
                // ConstraintException instead of storing it.
                _choiceText = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("choiceText");
                OnchoiceTextChanged();
            }
        }
    
        /// <summary>
        /// Holds the next question's ID as a plain integer. No navigation property in this class
        /// ties it to a Question entity, so nothing here checks that the ID exists.
        /// </summary>
        private int _nextQuestionID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int nextQuestionID
        {
            get
            {
                return _nextQuestionID;
            }
            set
            {
                // Unlike the key, this setter reports a change even when the new value equals the
                // old one.
                OnnextQuestionIDChanging(value);
                ReportPropertyChanging("nextQuestionID");
                _nextQuestionID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("nextQuestionID");
                OnnextQuestionIDChanged();
            }
        }

        #endregion

        #region Partial Methods

        /// <summary>
        /// Without an implementing declaration in another partial file, these declarations and
        /// every call to them are removed at compile time. Implementing one lets code validate or
        /// react to a property change.
        /// </summary>
        partial void OnchoiceIDChanging(global::System.Int32 value);
        partial void OnchoiceIDChanged();
        partial void OnchoiceTextChanging(global::System.String value);
        partial void OnchoiceTextChanged();
        partial void OnnextQuestionIDChanging(global::System.Int32 value);
        partial void OnnextQuestionIDChanged();

        #endregion


        #region Navigation Properties
    
        /// <summary>
        /// XmlIgnore and SoapIgnore keep the collection out of XML and SOAP serialization, while
        /// DataMember keeps it in data-contract serialization.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("TreeDataModel", "FK_QuestionChoice_Choice", "QuestionChoice")]
        public EntityCollection<QuestionChoice> QuestionChoices
        {
            get
            {
                // Returns the relationship manager's collection for the many end of
                // FK_QuestionChoice_Choice, that is, every link row whose Choice is this entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<QuestionChoice>("TreeDataModel.FK_QuestionChoice_Choice", "QuestionChoice");
            }
            set
            {
                // Assigning null is silently ignored, leaving the existing collection in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<QuestionChoice>("TreeDataModel.FK_QuestionChoice_Choice", "QuestionChoice", value);
                }
            }
        }

        #endregion

    }
}
