using QuabeRio.AppData;
using telvorio.Enums;

namespace telvorio.Controllers
{
    public partial class TabletProcessingController
    {
        // The partitions and buffer type the pack form names. Pack is the partition whose packs
        // may take an article (4010, as in the pack form's show_article), CutTo the partition of
        // packs sawn to length (4012, as PackSawSave sets), Sticks the partition whose rows come
        // from products (4009).
        private static readonly ProcessingOutputPartition ProcessingOutputPartitionPack = ProcessingOutputPartition.Sideproduct;
        private static readonly ProcessingOutputPartition ProcessingOutputPartitionCutTo = ProcessingOutputPartition.Prepared;
        private static readonly ProcessingOutputPartition ProcessingOutputPartitionSticks = ProcessingOutputPartition.Material;
        private static readonly ProcessingOutputPartition ProcessingOutputPartitionPackSticks = ProcessingOutputPartition.ProductionFinal;
        // A pack returned to use is an active buffer pack again (7502).
        private const int BufferProcessed = (int)ProductBufferType.ProcessedActive;
    }
}
