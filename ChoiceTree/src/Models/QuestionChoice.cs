/*
 * Entity Framework join entity linking one question to one choice in TreeDataModel. It carries its
 * own key plus two scalar IDs, questionID and choiceID, along with navigation properties for the
 * FK_QuestionChoice_Question and FK_QuestionChoice_Choice relationships. Each relationship is
 * exposed twice: as the related entity itself and as its EntityReference. Assigning null to the
 * entity property clears the link, while assigning null to the reference property is ignored.
 * Scalar setters use the usual sequence of hook, ReportPropertyChanging, field write,
 * ReportPropertyChanged and hook, so the owning ObjectContext records each change.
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
    [EdmEntityTypeAttribute(NamespaceName="TreeDataModel", Name="QuestionChoice")]
    public partial class QuestionChoice : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new QuestionChoice object.
        /// </summary>
        /// <param name="questionChoiceID">Initial value of the questionChoiceID property.</param>
        /// <param name="questionID">Initial value of the questionID property.</param>
        /// <param name="choiceID">Initial value of the choiceID property.</param>
        public static QuestionChoice CreateQuestionChoice(global::System.Int32 questionChoiceID, global::System.Int32 questionID, global::System.Int32 choiceID)
        {
            // All three values are non-nullable ints, so the factory sets each of them; the
            // navigation properties are left unset.
            QuestionChoice questionChoice = new QuestionChoice();
            questionChoice.questionChoiceID = questionChoiceID;
            questionChoice.questionID = questionID;
            questionChoice.choiceID = choiceID;
            return questionChoice;
        }
        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// Backing field for the entity key of the link row itself, separate from the two IDs it
        /// joins.
        /// </summary>
        private int _questionChoiceID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int questionChoiceID
        {
            get
            {
                return _questionChoiceID;
            }
            set
            {
                // Only the key compares before reporting, so assigning the same key twice produces
                // no notification.
                if (_questionChoiceID != value)
                {
                    OnquestionChoiceIDChanging(value);
                    ReportPropertyChanging("questionChoiceID");
                    _questionChoiceID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("questionChoiceID");
                    OnquestionChoiceIDChanged();
                }
            }
        }
    
        /// <summary>
        /// Stores the question's ID as a scalar next to the Question navigation property below.
        /// </summary>
        private int _questionID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int questionID
        {
            get
            {
                return _questionID;
            }
            set
            {
                // This setter reports a change even when the value is unchanged, unlike the key
                // setter.
                OnquestionIDChanging(value);
                ReportPropertyChanging("questionID");
                _questionID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("questionID");
                OnquestionIDChanged();
            }
        }
    
        /// <summary>
        /// Stores the choice's ID as a scalar next to the Choice navigation property below.
        /// </summary>
        private int _choiceID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int choiceID
        {
            get
            {
                return _choiceID;
            }
            set
            {
                OnchoiceIDChanging(value);
                ReportPropertyChanging("choiceID");
                _choiceID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("choiceID");
                OnchoiceIDChanged();
            }
        }

        #endregion

        #region Partial Methods

        /// <summary>
        /// Unimplemented partial hooks are dropped along with their calls at compile time.
        /// </summary>
        partial void OnquestionChoiceIDChanging(global::System.Int32 value);
        partial void OnquestionChoiceIDChanged();
        partial void OnquestionIDChanging(global::System.Int32 value);
        partial void OnquestionIDChanged();
        partial void OnchoiceIDChanging(global::System.Int32 value);
        partial void OnchoiceIDChanged();

        #endregion


        #region Navigation Properties
    
        /// <summary>
        /// Reads and writes go through the reference's Value. With the lazy loading that the
        /// context constructors turn on, reading it on an attached entity can query the store.
        /// Assigning null removes the link rather than being ignored.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("TreeDataModel", "FK_QuestionChoice_Choice", "Choice")]
        public Choice Choice
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Choice>("TreeDataModel.FK_QuestionChoice_Choice", "Choice").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Choice>("TreeDataModel.FK_QuestionChoice_Choice", "Choice").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself so callers can load it explicitly or check whether it
        /// is loaded. Browsable(false) hides it from designer property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Choice> ChoiceReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Choice>("TreeDataModel.FK_QuestionChoice_Choice", "Choice");
            }
            set
            {
                // Unlike the Choice property, a null assignment here does nothing; a non-null
                // reference is used to initialize the relationship.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Choice>("TreeDataModel.FK_QuestionChoice_Choice", "Choice", value);
                }
            }
        }
    
        /// <summary>
        /// Same pattern as Choice, but for the one end of FK_QuestionChoice_Question; setting null
        /// detaches the link.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("TreeDataModel", "FK_QuestionChoice_Question", "Question")]
        public Question Question
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Question>("TreeDataModel.FK_QuestionChoice_Question", "Question").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Question>("TreeDataModel.FK_QuestionChoice_Question", "Question").Value = value;
            }
        }
        /// <summary>
        /// Reference object for the Question end, for explicit loading or inspection instead of
        /// reading the entity directly.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Question> QuestionReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Question>("TreeDataModel.FK_QuestionChoice_Question", "Question");
            }
            set
            {
                // Null is ignored, so this property cannot be used to clear the relationship.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Question>("TreeDataModel.FK_QuestionChoice_Question", "Question", value);
                }
            }
        }

        #endregion

    }
}
