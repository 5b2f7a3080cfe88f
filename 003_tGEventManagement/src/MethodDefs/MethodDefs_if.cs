namespace MethodDefs {
}
