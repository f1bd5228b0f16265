[System.Xml.Serialization.XmlRootAttribute(IsNullable = false)]
public class Config
{
    #region Amygdala
    /// <summary>
    /// An amygdala rating decrease is a certain value to decrease the amygdala by. The 
    /// amygdala rating measures primary focus of attention for Belvanor. The neuron with the highest
    /// amygdala rating is the one with the highest focus.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public double myAmygdalaRatingDecrease;

    /// <summary>
    /// An amygdala rating max is the maximum value which an amygdala rating may reach.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public double myAmygdalaRatingMax;

    /// <summary>
    /// An amygdala rating min is the minimum value which an amygdala rating may reach.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public double myAmygdalaRatingMin;

    /// <summary>
    /// The start for an amygdala rating. When a cortex fires or when a ganglion fires, that
    /// synapsis gets as amyground rating reset to this number.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public double myAmygdalaRatingStart;

    /// <summary>
    /// An amyground rating threshold start is the threshold of amyground rating which the amyground rating
    /// value has to reach for the amygdala to understand focus and tell the neuron the ganglion / cortex that it is
    /// firing.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public double myAmygdalaRatingThresholdStart;

    #endregion
    #region Caudate
    /// <summary>
    /// A caudate perceptron vector size represents how many placequanta should be used for
    /// a caudate perceptron vector.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public int myCaudatePerceptronVectorSize;
    #endregion
    #region Cortex and CortexPerceptrons
    /// <summary>
    /// A cortex perceptron BDNF decrease. Decreases BDNF of the cerebral cortex if the neuron
    /// that the perceptron is attached to fires but the perceptron itself did not.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public double myCortexPerceptronBDNFDecrease;

    /// <summary>
    /// A cortex perceptron BDNF increase. Increases BDNF of the cerebral cortex if the perceptron
    /// fires with the neuron.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public double myCortexPerceptronBDNFIncrease;

    /// <summary>
    /// A cortex perceptron BDNF threshold is the threshold at which this perceptron causes the
    /// BDNF to go up or down by the respective BDNF increase and decrease values.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public double myCortexPerceptronBDNFThreshold;

    /// <summary>
    /// A cortex perceptron glucose decrease if Belvanor gave concentration.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public double myCortexPerceptronGlucoseDecrease;

    /// <summary>
    /// A cortex perceptron glucose fire threshold is the minimal threshold that the glucose needs to come
    /// in order to establish one perceptron.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public double myCortexPerceptronGlucoseFireThreshold;

    /// <summary>
    /// A cortex perceptron glucose increase at which this perceptron's length should always
    /// increase even without BDNF (pruning or regeneration of neuron branch).
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public double myCortexPerceptronGlucoseIncrease;

    /// <summary>
    /// The cortex perceptron similarity number is used to determine the closest perceptron that should how
    /// many hops should be stamped into the neuron.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public double myCortexPerceptronSimilarity;

    /// <summary>
    /// A cortex perceptron threshold defines the snap area of a dendrite tip. </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public double myCortexPerceptronThreshold;
    #endregion
    #region Ganglion
    /// <summary>
    /// A ganglion input size for hearing determines the length of the ganglion for hearing.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public int myGanglionInputSizeHearing;

    /// <summary>
    /// A ganglion input size for sight determines the length of the ganglion for sight.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public int myGanglionInputSizeSight;

    /// <summary>
    /// A ganglion input size for smell determines the length of the ganglion for smell.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public int myGanglionInputSizeSmell;

    /// <summary>
    /// A ganglion input size for taste determines the length of the ganglion for taste.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public int myGanglionInputSizeTaste;

    /// <summary>
    /// A ganglion input size for time determines the length of the ganglion for time.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public int myGanglionInputSizeTime;

    /// <summary>
    /// A ganglion input size for text determines the length of the ganglion for text.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public int myGanglionInputSizeText;

    /// <summary>
    /// A ganglion input size for touch determines the length of the ganglion for touch.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public int myGanglionInputSizeTouch;

    /// <summary>
    /// A ganglion output size for hearing determines the length of the ganglion for hearing.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public int myGanglionOutputSizeHearing;

    /// <summary>
    /// A ganglion output size for sight determines the length of the ganglion for sight.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public int myGanglionOutputSizeSight;

    /// <summary>
    /// A ganglion output size for smell determines the length of the ganglion for smell.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public int myGanglionOutputSizeSmell;

    /// <summary>
    /// A ganglion output size for taste determines the length of the ganglion for taste.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public int myGanglionOutputSizeTaste;

    /// <summary>
    /// A ganglion output size for time determines the length of the ganglion for time.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public int myGanglionOutputSizeTime;

    /// <summary>
    /// A ganglion output size for text determines the length of the ganglion for text.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public int myGanglionOutputSizeText;

    /// <summary>
    /// A ganglion output size for touch determines the length of the ganglion for touch.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public int myGanglionOutputSizeTouch;

    /// <summary>
    /// A ganglion hearing intensity threshold is the sound volume at which Belvanor will consider hearing.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public double myGanglionHearingIntensityThreshold;

    /// <summary>
    /// A ganglion hearing use determines whether or not the ganglion for hearing should be used.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public bool myGanglionHearingUse;

    /// <summary>
    /// A ganglion sight intensity threshold is the image intensity at which Belvanor will consider seeing.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public double myGanglionSightIntensityThreshold;

    /// <summary>
    /// A ganglion sight use determines whether or not the ganglion for sight should be used.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public bool myGanglionSightUse;

    /// <summary>
    /// A ganglion Smell intensity threshold is the volumetric smell intensity at which Belvanor will consider smell.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public double myGanglionSmellIntensityThreshold;

    /// <summary>
    /// A ganglion smell use determines whether or not the ganglion for smell should be used.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public bool myGanglionSmellUse;

    /// <summary>
    /// A ganglion taste intensity threshold is the volumetric taste intensity at which Belvanor will consider taste.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public double myGanglionTasteIntensityThreshold;

    /// <summary>
    /// A ganglion taste use determines whether or not the ganglion for taste should be used.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public bool myGanglionTasteUse;

    /// <summary>
    /// A ganglion text intensity threshold is the volumetric text intensity at which Belvanor will consider text.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public double myGanglionTextIntensityThreshold;

    /// <summary>
    /// A ganglion text use determines whether or not the ganglion for text should be used.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public bool myGanglionTextUse;

    /// <summary>
    /// A ganglion touch intensity threshold is the volumetric touch intensity at which Belvanor will consider touch.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public double myGanglionTouchIntensityThreshold;

    /// <summary>
    /// A ganglion touch use determines whether or not the ganglion for touch should be used.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public bool myGanglionTouchUse;
    #endregion
    #region Hippocampus
    /// <summary>
    /// A hippocampus cortex sequence similarity threshold determines similarity threshold of sequences that the cortex is only allowed
    /// to take in.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public double myHippocampusSequenceSimilarityThreshold;
    #endregion
    #region WhoAmI
    /// <summary>
    /// My name is Belvanor.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public string myNameBelvanor;

    /// <summary>
    /// Your name is Belvanor (formatted for the cortex layer such that Belvanor knows what is being spoken).
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public string myNameBelvanorCortexFormat;

    /// <summary>
    /// The user's name.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public string myNameUser;

    /// <summary>
    /// The user's name (formatted for the cortex layer such that Belvanor knows what was spoken).
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public string myNameUserCortexFormat;

    #endregion
    #region NeuronConfig
    /// <summary>
    /// How much should the rate of BDNF circulation increase of dendrites be reduced by for this
    /// neuron. For instance, if there is a dendrite (PARENT) with 4 child dendrites (CHILD).
    /// Absorption is how much of the PARENT dendrite's BDNF should be absorbed by the CHILD.
    /// Then the Delta is therefore what is given to each CHILD.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public double myNeuronBDNFDeltaDecrease;

    /// <summary>
    /// How much should the rate of BDNF circulation be increased for traceback for the child node.
    /// For instance, if there is a dendrite (PARENT) with 4 child dendrites (CHILD). Absorpsion is
    /// how much of the PARENT dendrite's BDNF should be absorbed by the 4 CHILD dendrites then the Delta
    /// is therefore what is given to each CHILD dendrite.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public double myNeuronBDNFDeltaIncrease;

    /// <summary>
    /// If a dendrite BDNF is above a certain threshold and its perceptron fired or a neuron firing threshold is reached
    /// then its growth rate should be increased by this amount.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public double myNeuronBDNFGrowthRate;

    /// <summary>
    /// A Neuron Synaptic Neurotransmitter Delta is the delta of the amount of neurotransmitters to send through a join axon.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public double myNeuronSynapticNeurotransmitterDelta;

    #endregion
    #region Pineal
    /// <summary>
    /// A pineal melatonin decrease is the amount to decrease the pineal gland melatonin by every update.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public double myPinealMelatoninDecrease;

    /// <summary>
    /// A pineal melatonin increase is the amount to  increase the pineal gland melatonin by every update.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public double myPinealMelatoninIncrease;

    /// <summary>
    /// A pineal melatonin max is the maximum value which the pineal gland melatonin may be.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public double myPinealMelatoninMax;

    /// <summary>
    /// A pineal melatonin min is the minimum value which the pineal gland melatonin may be.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public double myPinealMelatoninMin;

    /// <summary>
    /// A pineal melatonin start is the value which the pineal gland melatonin is given
    /// when Belvanor starts.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public double myPinealMelatoninStart;

    /// <summary>
    /// A pineal serotonin decrease is the amount to decrease the pineal gland serotonin by every update.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public double myPinealSerotoninDecrease;

    /// <summary>
    /// A pineal serotonin decrease max is the amount which is the max amount to decrease why
    /// the melatonin increases.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public double myPinealSerotoninDecreaseMax;

    /// <summary>
    /// A pineal serotonin increase is the amount to increase the pineal gland serotonin by every update.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public double myPinealSerotoninIncrease;

    /// <summary>
    /// A pineal serotonin max is the maximum value which the pineal gland serotonin may be.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public double myPinealSerotoninMax;

    /// <summary>
    /// A pineal serotonin min is the minimum value which the pineal gland serotonin may be.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public double myPinealSerotoninMin;

    /// <summary>
    /// A pineal serotonin start is the value which the pineal gland serotonin is given
    /// when Belvanor starts.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public double myPinealSerotoninStart;

    #endregion
    #region Putamen
    /// <summary>
    /// A putamen dopamine decrease is the amount to decrease the Putamen dopamine by every update.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public double myPutamenDopamineDecrease;

    /// <summary>
    /// A putamen dopamine increase max is the amount that should be added to the putamen dopamine when learning to parse
    /// efferent neurons for reward function.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public double myPutamenDopamineIncreaseMax;

    /// <summary>
    /// A putamen dopamine increase min is the amount that should be added to the putamen dopamine when learning to parse
    /// afferent neurons for deterrent function.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public double myPutamenDopamineIncreaseMin;

    /// <summary>
    /// A putamen dopamine max is the maximum amount of dopamine that the putamen should have.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public double myPutamenDopamineMax;

    /// <summary>
    /// A putamen dopamine min is the minimum amount of dopamine that the putamen should have.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public double myPutamenDopamineMin;

    /// <summary>
    /// A putamen dopamine start is the starting amount of dopamine that the putamen should start with.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public double myPutamenDopamineStart;

    /// <summary>
    /// The putamen dopamine threshold is the threshold of dopamine of which Belvanor will consider (decide) an action
    /// in response to stimulus to be influenced by dopamine. The higher the amount of dopamine the more likely Belvanor is to
    /// consider favorable results. The lower the amount of dopamine the more likely Belvanor is to consider avoidance of actions
    /// in response to stimuli.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public double myPutamenDopamineThreshold;

    /// <summary>
    /// The putamen fire rate in milliseconds of the fastest firing for the putamen (this usually only occurs when dopamine
    /// is at its maximum values).
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public double myPutamenFireRateMax;

    /// <summary>
    /// The putamen fire rate in milliseconds of the slowest firing for the putamen (this usually only occurs when dopamine
    /// is at its minimum values).
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute()]
    public double myPutamenFireRateMin;

    #endregion
}
