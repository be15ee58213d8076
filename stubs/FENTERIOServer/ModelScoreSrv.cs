// Stand-in for the platform's ModelScoreSrv.asmx (the points each module's use earns): the score
// items come from data\ModelScoreSrv.xml and are kept in memory.
using System.Collections.Generic;
using System.Linq;
using FENTERIO.Client.ModelScoreSrv;

namespace FENTERIOServer
{
    public class ModelScoreSrv
    {
        public List<ModelScore> ModelScores = new List<ModelScore>();

        /// <summary>
        /// The score item of the module ms.Mark.
        /// </summary>
        public ModelScore SelectModelScoreDaoBy(ModelScore ms)
        {
            return ModelScores.FirstOrDefault(x => x.Mark == ms.Mark);
        }

        public ModelScore[] SelectAllModelScore()
        {
            return ModelScores.ToArray();
        }

        /// <summary>
        /// Sets the name and points of the item ms.ID; answers the number of items changed.
        /// </summary>
        public int UpdateModelScore(ModelScore ms)
        {
            List<ModelScore> found = ModelScores.Where(x => x.ID == ms.ID).ToList();
            foreach (ModelScore x in found)
            {
                x.ActionName = ms.ActionName;
                x.Score = ms.Score;
            }
            return found.Count;
        }
    }
}
