namespace TELLERA.PMU
{
}
