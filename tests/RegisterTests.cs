/*
 * Runs the equipment and equipment-type register classes against a live MySQL database. Each test
 * saves records, lists them through ViewData, reloads the fields with DoTheBindings, then changes
 * or removes them and checks the row counts. Parallel runs are disabled for the whole assembly
 * because these tests share one database. xUnit builds a new instance for each test, so the
 * constructor wipes both tables before every test.
 */
using System.Data;
using appEasy2Print.Architecture;
using MySql.Data.MySqlClient;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace appEasy2Print.Tests
{
    /// <summary>
    /// Runs against the easy2print database that src/Database/setup.sh sets up, and empties its
    /// registers first, so that DoTheBindings, which reads the first row, reads the test's own.
    /// </summary>
    public class RegisterTests
    {
        public RegisterTests()
        {
            ClassConexao cc = new ClassConexao();
            cc.Connect(new MySqlCommand("DELETE FROM Equipamentos; DELETE FROM TiposDeEquipamento;", cc.Cnn));
        }

        /// <summary>
        /// As the assertions below show, true lists only active rows and false lists all of them,
        /// inactive ones included.
        /// </summary>
        static DataRowCollection Equipamentos(ClassEquipamentos equipamento, bool bShowActive)
        {
            return equipamento.ViewData(bShowActive).Tables["Equipamentos"].Rows;
        }

        static DataRowCollection Tipos(ClassTiposDeEquipamentos tipo, bool bShowActive)
        {
            return tipo.ViewData(bShowActive).Tables["TiposDeEquipamento"].Rows;
        }

        [Fact]
        public void EquipmentIsAddedListedChangedAndRemoved()
        {
            ClassEquipamentos equipamento = new ClassEquipamentos { IIDEquipmentTypes = 7, SDescription = "Monitor", SVersion = "1.0", BActive = true };
            equipamento.SaveNew();

            Assert.Single(Equipamentos(equipamento, false));
            equipamento.DoTheBindings();
            // The tuple compares all four fields in one assertion after they are reloaded from the
            // listed row.
            Assert.Equal((7, "Monitor", "1.0", true), (equipamento.IIDEquipmentTypes, equipamento.SDescription, equipamento.SVersion, equipamento.BActive));

            equipamento.SDescription = "Monitor B";
            equipamento.BActive = false;
            equipamento.ChangeRecord();
            // With BActive now false, the active-only listing is empty while the full listing
            // still holds one row, so the change updated the saved row and added none.
            Assert.Empty(Equipamentos(equipamento, true));
            Assert.Single(Equipamentos(equipamento, false));
            equipamento.DoTheBindings();
            Assert.Equal(("Monitor B", false), (equipamento.SDescription, equipamento.BActive));

            equipamento.RemoveRecord();
            // After removal the full listing is empty too, so the row is deleted and not just made
            // inactive.
            Assert.Empty(Equipamentos(equipamento, false));
        }

        [Fact]
        public void TypeIsAddedListedChangedAndRemoved()
        {
            ClassTiposDeEquipamentos tipo = new ClassTiposDeEquipamentos { SDescription = "Sensor", BActive = true };
            tipo.SaveNew();

            Assert.Single(Tipos(tipo, false));
            tipo.DoTheBindings();
            Assert.Equal(("Sensor", true), (tipo.SDescription, tipo.BActive));

            tipo.SDescription = "Sensor B";
            tipo.BActive = false;
            tipo.ChangeRecord();
            Assert.Empty(Tipos(tipo, true));
            Assert.Single(Tipos(tipo, false));
            tipo.DoTheBindings();
            Assert.Equal(("Sensor B", false), (tipo.SDescription, tipo.BActive));

            tipo.RemoveRecord();
            Assert.Empty(Tipos(tipo, false));
        }

        [Fact]
        public void RemovingAnEquipmentLeavesEveryType()
        {
            ClassTiposDeEquipamentos tipo = new ClassTiposDeEquipamentos { SDescription = "Sensor", BActive = true };
            tipo.SaveNew();
            ClassEquipamentos equipamento = new ClassEquipamentos { SDescription = "Monitor", BActive = true };
            equipamento.SaveNew();
            // These listings are discarded. Each comes right before its DoTheBindings, in the same
            // order the other tests use, so that the ids are read back after a listing.
            Tipos(tipo, false);
            tipo.DoTheBindings();
            Equipamentos(equipamento, false);
            equipamento.DoTheBindings();

            // Differing ids show that the two records do not share a key, so the equipment's
            // removal cannot match the type. The type listing must still hold its single row
            // afterwards.
            Assert.NotEqual(tipo.IIDAgent, equipamento.IIDAgent);
            equipamento.RemoveRecord();
            Assert.Single(Tipos(tipo, false));
        }
    }
}
