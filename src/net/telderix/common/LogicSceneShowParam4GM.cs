using net.telderix.gecaoshoulie.mgameprotorpc.common;
using System.Collections.Generic;

namespace net.telderix.common{
	
	/// <summary>
	/// gameSystem should recog
	/// </summary>
	public class LogicSceneShowParam4GM {
		
        /// <summary>
        /// Not set by the constructor; it stays null until assigned.
        /// </summary>
        public LogicSceneShowResult showResult;
        /// <summary>
        /// Created on construction, so it is never null; it holds zero to two names and may be
        /// added to afterwards.
        /// </summary>
        public List<string> additionalSceneNames = new List<string>();

		/// <summary>
		/// Initializes a new instance of the <see cref="net.telderix.common.LogicSceneShowParam"/> class.
		/// </summary>
		/// <param name="moduleType">Module type.</param>
		/// <param name="unitySceneName">Unity scene name（or name when resource load）</param>
		/// <param name="logicSceneName">Logic scene name</param>
		/// <param name="serialiableShowParam">SerialiableData（gson parseable）.</param>
		public LogicSceneShowParam4GM(GameModuleType moduleType,string unitySceneName, string logicSceneName,LogicSceneShowParam serialiableShowParam,bool addToHis,
            bool showLoadingScene,
            string additionalSceneName1 = null,string additionalSceneName2 = null
            ) {
			this.moduleType=moduleType;
			this.unitySceneName=unitySceneName;
			this.logicSceneName=logicSceneName;
			this.serialiableShowParam=serialiableShowParam;
			this.addToHistory=addToHis;
			this.showLoadingScene=showLoadingScene;
            // Null or empty names are skipped, so a second name alone becomes the first entry, for
            // example only "B" gives a list of ["B"].
            if(! string.IsNullOrEmpty(additionalSceneName1))
            {
                additionalSceneNames.Add(additionalSceneName1);
            }
            if(! string.IsNullOrEmpty(additionalSceneName2)
            )
            {
                additionalSceneNames.Add(additionalSceneName2);
            }
        }

		/// <summary>
		/// Gets or sets the type of the module.
		/// </summary>
		/// <value>The type of the module.</value>
		public GameModuleType moduleType { get; set; }

		/// <summary>
		/// Gets or sets the name of the unity scene.
		/// </summary>
		/// <value>The name of the unity scene.</value>
		public string unitySceneName { get; set; }

		/// <summary>
		/// Gets or sets the name of the interface.
		/// </summary>
		/// <value>The name of the interface.</value>
		public string logicSceneName { get; set; }
		
		/// <summary>
		/// Gets or sets the serialiable show parameter.
		/// </summary>
		/// <value>The serialiable show parameter.</value>
		public LogicSceneShowParam serialiableShowParam{ get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="net.telderix.common.LogicSceneShowParam"/> add to history.
		/// </summary>
		/// <value><c>true</c> if add to history; otherwise, <c>false</c>.</value>
		public bool addToHistory{ get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="net.telderix.common.LogicSceneShowParam"/> show loading scene.
		/// </summary>
		/// <value><c>true</c> if show loading scene; otherwise, <c>false</c>.</value>
		public bool showLoadingScene{ get; set; }

		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <returns>A string that represents the current object.</returns>
		public override string ToString ()
		{
			// additionalSceneNames and showResult are not included in this text.
			return string.Format ("[LogicSceneShowParam: moduleName={0}, unitySceneName={1}, interfaceName={2}, serialiableShowParam={3}, addToHis={4}, showLoadingScene={5}]", moduleType, unitySceneName, logicSceneName, serialiableShowParam, addToHistory, showLoadingScene);
		}
	}
}
