namespace DCRegistration {
}
