/*
 * Six values, numbered in declaration order: MBox is zero, PkgInfo five.
 */
namespace PSTPrineTix {

    public enum OPIMType {
        MBox,
        VCard,
        Text,
        Directory,
        Info,
        PkgInfo
    }

}
